/*
 * Defines the plain data types that travel as parameters and results of the order processing
 * service contract. None of them carries data contract attributes, so the data contract serializer
 * writes every public read-write property of each. This assembly attribute places all types of the
 * CLR namespace in one fixed XML namespace, so changing that namespace, or renaming a class or
 * property, changes the names on the wire.
 */
[assembly: System.Runtime.Serialization.ContractNamespace("http://schemas.datacontract.org/2004/07/LorlaVel.Entities", ClrNamespace = "vellaRen.OrderProcessing")]

namespace vellaRen.OrderProcessing
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Passed as the first argument of every operation in the service contract, so a caller builds
    /// one and reuses it across calls.
    /// </summary>
    public class Credential
    {
        public string ClientCode { get; set; }
        public string DeviceKey { get; set; }
    }

    public class Client
    {
        public string Code { get; set; }
    }

    /// <summary>
    /// The contract finds a device by Key alone, or by a store code paired with Code or with
    /// RegisterNumber.
    /// </summary>
    public class Device
    {
        public string Key { get; set; }
        public string Code { get; set; }
        public string RegisterNumber { get; set; }
        public string StoreCode { get; set; }
    }

    public class Store
    {
        public string Code { get; set; }
    }

    public class Location
    {
        public string Code { get; set; }
    }

    public class ShippingCarrier
    {
        public string Code { get; set; }
    }

    public class ShippingService
    {
        public string CarrierCode { get; set; }
        public string Code { get; set; }
        public decimal Rate { get; set; }
    }

    public class ShippingOption
    {
        public string CarrierCode { get; set; }
        public string ServiceCode { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Has no properties, so it carries no data when passed as the recipient of GetShippingOptions.
    /// </summary>
    public class PartySummary
    {
    }

    public class Customer
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string Number { get; set; }
        public string ExternalId { get; set; }
        public List<ShippingAddress> ShippingAddresses { get; set; }
    }

    public class CustomerDetail
    {
        public Customer Customer { get; set; }
    }

    public class ShippingAddress
    {
        public string Title { get; set; }
        public bool IsPrimary { get; set; }
    }

    /// <summary>
    /// Serves both as the cursor passed to the Get...Changes operations and as each element they
    /// return, so the last element of one result can be passed back to continue from there.
    /// </summary>
    public class Change
    {
        public int Id { get; set; }
    }

    public class Department
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public string Code { get; set; }
    }

    public class Category
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public string Code { get; set; }
        public string DepartmentCode { get; set; }
    }

    public class Product
    {
        public int Id { get; set; }
        public string LookupCode { get; set; }
        public decimal Price { get; set; }
    }

    public class ProductDetail
    {
        public Product Product { get; set; }
    }

    public class Inventory
    {
        public int Id { get; set; }
    }

    public class InventoryDetail
    {
        public Inventory Inventory { get; set; }
    }

    public class Reason
    {
        public int Id { get; set; }
        public string Code { get; set; }
    }

    public class SalesRep
    {
        public int Id { get; set; }
        public string Code { get; set; }
    }

    /// <summary>
    /// CalculateOrder returns a SalesOrder, and across the service boundary the order that was sent
    /// is not updated, so Total must be read from the returned object.
    /// </summary>
    public class SalesOrder
    {
        public string StoreCode { get; set; }
        public string LocationCode { get; set; }
        public string ExternalId { get; set; }
        public string SourceExternalId { get; set; }
        public List<string> LookupCodes { get; set; }
        public decimal Total { get; set; }
    }

    /// <summary>
    /// Wraps a stored order with the string Number that the contract uses as the key of every later
    /// call on that order.
    /// </summary>
    public class SalesOrderDetail
    {
        public SalesOrder Order { get; set; }
        public string Number { get; set; }
        public string Status { get; set; }
        public string ReasonCode { get; set; }
        public List<string> Flags { get; set; }
        public List<OrderShipment> Shipments { get; set; }
        public List<OrderPayment> Payments { get; set; }
    }

    public class OrderShipment
    {
        public string Number { get; set; }
        public List<string> TrackingNumbers { get; set; }
        /// <summary>
        /// Nullable so a shipment can exist before it has a date; ShipOrderShipment supplies one
        /// and RevertOrderShipment takes no date.
        /// </summary>
        public DateTime? ShipmentDate { get; set; }
    }

    public class OrderPayment
    {
        public string Number { get; set; }
        public decimal Amount { get; set; }
    }

    public class OrderChange
    {
        public string OrderNumber { get; set; }
        public string Status { get; set; }
    }

    public class TransactionBatch
    {
        public string ExternalId { get; set; }
        public string SourceExternalId { get; set; }
    }

    public class TransactionBatchDetail
    {
        public TransactionBatch Batch { get; set; }
        public string Number { get; set; }
        public bool Locked { get; set; }
    }

    public class TransactionBatchChange
    {
        public string BatchNumber { get; set; }
    }

    /// <summary>
    /// Holds the same six properties as SalesOrder and is priced and stored by the matching sales
    /// transaction operations.
    /// </summary>
    public class SalesTransaction
    {
        public string StoreCode { get; set; }
        public string LocationCode { get; set; }
        public string ExternalId { get; set; }
        public string SourceExternalId { get; set; }
        public List<string> LookupCodes { get; set; }
        public decimal Total { get; set; }
    }

    public class SalesTransactionDetail
    {
        public SalesTransaction Transaction { get; set; }
        public string Number { get; set; }
    }

    public class SalesTransactionChange
    {
        public string TransactionNumber { get; set; }
    }

    public class AlertNotification
    {
        public string Number { get; set; }
        public string AccountNumber { get; set; }
        public string AlertType { get; set; }
        public string NotificationType { get; set; }
        public bool Acknowledged { get; set; }
    }
}
