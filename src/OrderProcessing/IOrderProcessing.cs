/*
 * Declares the WCF service contract through which clients look up devices, stores, catalog records
 * and customers, price and store orders and sales transactions, and then work on the stored items.
 * Every operation takes a Credential first and is request-reply, so even the void ones wait for
 * the reply and surface a fault to the caller. Orders, shipments, payments, batches and sales
 * transactions get a string number when created, and later calls address them by that number.
 * Incremental reads go through the Get...Changes operations, each taking the last change seen and
 * a nullable cap.
 */
namespace vellaRen.OrderProcessing
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IOrderProcessing
    {
        /// <summary>
        /// A shipping service is addressed by its carrier code and its service code together; the
        /// options from GetShippingOptions carry both.
        /// </summary>
        [OperationContract]
        ShippingService GetShippingService(Credential credential, string carrierCode, string serviceCode);
        [OperationContract]
        string SaveCustomer(Credential credential, Customer customer);
        /// <summary>
        /// The lookups by device code and by register number are both scoped by a store code,
        /// unlike GetDeviceByKey below.
        /// </summary>
        [OperationContract]
        Device GetDeviceByRegisterNumber(Credential credential, string storeCode, string number);
        [OperationContract]
        Device GetDeviceByCode(Credential credential, string storeCode, string deviceCode);
        [OperationContract]
        Device GetDeviceByKey(Credential credential, string key);
        [OperationContract]
        Location GetLocation(Credential credential, string locationCode);
        /// <summary>
        /// GetClient and GetCurrentDevice take nothing but the credential, so the credential is the
        /// only input selecting the result.
        /// </summary>
        [OperationContract]
        Client GetClient(Credential credential);
        [OperationContract]
        Device GetCurrentDevice(Credential credential);
        /// <summary>
        /// The recipient, location, channel, package weight and package price all go in one call;
        /// each option returned names a carrier code and service code with an Amount.
        /// </summary>
        [OperationContract]
        List<ShippingOption> GetShippingOptions(Credential credential, string accountNumber, PartySummary recipient, string locationCode, string channel, decimal packageWeight, decimal packagePrice);
        /// <summary>
        /// The coupon check identifies the customer by integer id and answers only true or false.
        /// </summary>
        [OperationContract]
        bool ValidateCoupon(Credential credential, int customerId, string couponCode, string channel);
        /// <summary>
        /// The calculated order comes back as the result; across the service boundary the order
        /// that was sent is not updated, so the returned order is the one to pass on to SubmitOrder
        /// or SaveOrder.
        /// </summary>
        [OperationContract]
        SalesOrder CalculateOrder(Credential credential, string deviceKey, SalesOrder order, List<string> options);
        /// <summary>
        /// SubmitOrder and SaveOrder take the same arguments and both return the new order's
        /// number, the key that GetOrder and every later order operation expects.
        /// </summary>
        [OperationContract]
        string SubmitOrder(Credential credential, string deviceKey, SalesOrder order, List<string> options);
        [OperationContract]
        string SaveOrder(Credential credential, string deviceKey, SalesOrder order, List<string> options);
        [OperationContract]
        SalesOrderDetail GetOrder(Credential credential, string orderNumber);
        [OperationContract]
        SalesOrderDetail GetOrderByExternalId(Credential credential, string externalId);
        [OperationContract]
        SalesOrderDetail GetOrderBySourceExternalId(Credential credential, string externalId);
        /// <summary>
        /// Customer, department, category, product and inventory changes share one shape: the last
        /// Change seen and a nullable maximum count.
        /// </summary>
        [OperationContract]
        List<Change> GetCustomerChanges(Credential credential, Change changedSince, int? maximumChanges);
        /// <summary>
        /// Customers can be read by account number, integer id, number or external id, each in a
        /// plain and a Detail form.
        /// </summary>
        [OperationContract]
        Customer GetCustomer(Credential credential, string accountNumber);
        [OperationContract]
        CustomerDetail GetCustomerDetail(Credential credential, string accountNumber);
        [OperationContract]
        Customer GetCustomerById(Credential credential, int id);
        [OperationContract]
        CustomerDetail GetCustomerDetailById(Credential credential, int id);
        [OperationContract]
        Customer GetCustomerByNumber(Credential credential, string number);
        [OperationContract]
        CustomerDetail GetCustomerDetailByNumber(Credential credential, string number);
        [OperationContract]
        Customer GetCustomerByExternalId(Credential credential, string externalId);
        [OperationContract]
        CustomerDetail GetCustomerDetailByExternalId(Credential credential, string externalId);
        [OperationContract]
        Department GetDepartment(Credential credential, int id);
        [OperationContract]
        Department GetDepartmentByNumber(Credential credential, string number);
        [OperationContract]
        Department GetDepartmentByCode(Credential credential, string code);
        [OperationContract]
        List<Change> GetDepartmentChanges(Credential credential, Change changedSince, int? maximumChanges);
        [OperationContract]
        Category GetCategory(Credential credential, int id);
        [OperationContract]
        Category GetCategoryByNumber(Credential credential, string number);
        /// <summary>
        /// A category code is looked up together with its department code, while the number and id
        /// lookups need no department.
        /// </summary>
        [OperationContract]
        Category GetCategoryByCode(Credential credential, string departmentCode, string code);
        [OperationContract]
        List<Change> GetCategoryChanges(Credential credential, Change changedSince, int? maximumChanges);
        [OperationContract]
        Product GetProduct(Credential credential, string lookupCode);
        [OperationContract]
        ProductDetail GetProductDetail(Credential credential, string lookupCode);
        [OperationContract]
        Product GetProductById(Credential credential, int id);
        [OperationContract]
        ProductDetail GetProductDetailById(Credential credential, int id);
        [OperationContract]
        List<Change> GetProductChanges(Credential credential, Change changedSince, int? maximumChanges);
        [OperationContract]
        List<Change> GetInventoryChanges(Credential credential, Change changedSince, int? maximumChanges);
        [OperationContract]
        Inventory GetInventory(Credential credential, int id);
        [OperationContract]
        InventoryDetail GetInventoryDetail(Credential credential, int id);
        [OperationContract]
        Reason GetReason(Credential credential, int id);
        [OperationContract]
        Reason GetReasonByCode(Credential credential, string code);
        [OperationContract]
        SalesRep GetSalesRep(Credential credential, int id);
        [OperationContract]
        SalesRep GetSalesRepByCode(Credential credential, string code);
        [OperationContract]
        List<ShippingAddress> GetShippingAddresses(Credential credential, string accountNumber);
        [OperationContract]
        ShippingAddress GetPrimaryShippingAddress(Credential credential, string accountNumber);
        [OperationContract]
        ShippingAddress GetShippingAddressByTitle(Credential credential, string accountNumber, string title);
        /// <summary>
        /// The Set operations name the record by its number or account number, while the Clear
        /// operations take only the external id and so find the record by it.
        /// </summary>
        [OperationContract]
        void SetCustomerExternalId(Credential credential, string accountNumber, string externalId);
        [OperationContract]
        void ClearCustomerExternalId(Credential credential, string externalId);
        [OperationContract]
        void SetSalesOrderExternalId(Credential credential, string orderNumber, string externalId);
        [OperationContract]
        void ClearSalesOrderExternalId(Credential credential, string externalId);
        [OperationContract]
        void SetSalesTransactionExternalId(Credential credential, string transactionNumber, string externalId);
        [OperationContract]
        void ClearSalesTransactionExternalId(Credential credential, string externalId);
        /// <summary>
        /// Flags are passed as a list of strings to add to or clear from one order.
        /// </summary>
        [OperationContract]
        void SetOrderFlags(Credential credential, string orderNumber, List<string> flags);
        [OperationContract]
        void ClearOrderFlags(Credential credential, string orderNumber, List<string> flags);
        /// <summary>
        /// Returns the new shipment's number, which the update, remove, tracking, ship and revert
        /// operations below take together with the order number.
        /// </summary>
        [OperationContract]
        string AddOrderShipment(Credential credential, string orderNumber, OrderShipment shipment);
        [OperationContract]
        void UpdateOrderShipment(Credential credential, string orderNumber, string shipmentNumber, OrderShipment shipment);
        [OperationContract]
        void RemoveOrderShipments(Credential credential, string orderNumber, string shipmentNumber);
        [OperationContract]
        void AddOrderShipmentTrackingNumber(Credential credential, string orderNumber, string shipmentNumber, List<string> trackingNumbers);
        /// <summary>
        /// Takes the shipment date and tracking numbers in one call; RevertOrderShipment takes
        /// neither.
        /// </summary>
        [OperationContract]
        void ShipOrderShipment(Credential credential, string orderNumber, string shipmentNumber, DateTime shipmentDate, List<string> trackingNumbers);
        [OperationContract]
        void RevertOrderShipment(Credential credential, string orderNumber, string shipmentNumber);
        /// <summary>
        /// AddOrderPayment returns the new payment's number; UpdateOrderPayment has no
        /// payment-number parameter, so the payment to replace is named by the Number inside the
        /// OrderPayment passed.
        /// </summary>
        [OperationContract]
        string AddOrderPayment(Credential credential, string orderNumber, OrderPayment payment);
        [OperationContract]
        string UpdateOrderPayment(Credential credential, string orderNumber, OrderPayment payment);
        [OperationContract]
        void RemoveOrderPayment(Credential credential, string orderNumber, string paymentNumber);
        [OperationContract]
        void ApproveOrder(Credential credential, string orderNumber);
        /// <summary>
        /// Capture and cancel both take a device key and a transaction batch number besides the
        /// order number; cancel also takes a reason code, which its name marks optional.
        /// </summary>
        [OperationContract]
        void CaptureOrder(Credential credential, string deviceKey, string orderNumber, string transactionbatchNumber);
        [OperationContract]
        void CancelOrder(Credential credential, string deviceKey, string orderNumber, string transactionbatchNumber, string optionalReasonCode);
        /// <summary>
        /// The store and location variants insert one scoping code before the same cursor, status
        /// filter and nullable maximum.
        /// </summary>
        [OperationContract]
        List<OrderChange> GetOrderChanges(Credential credential, OrderChange changedSince, List<string> statusFilter, int? maximumChanges);
        [OperationContract]
        List<OrderChange> GetOrderChangesForStore(Credential credential, string storeCode, OrderChange changedSince, List<string> statusFilter, int? maximumChanges);
        [OperationContract]
        List<OrderChange> GetOrderChangesForLocation(Credential credential, string locationCode, OrderChange changedSince, List<string> statusFilter, int? maximumChanges);
        [OperationContract]
        Store GetStore(Credential credential, string storeCode);
        [OperationContract]
        Store GetStoreByDeviceKey(Credential credential, string deviceKey);
        /// <summary>
        /// Returns the batch number that lock, unlock and GetTransactionBatch take.
        /// </summary>
        [OperationContract]
        string SubmitTransactionBatch(Credential credential, TransactionBatch batch, List<string> options);
        [OperationContract]
        void LockTransactionBatch(Credential credential, string batchNumber);
        [OperationContract]
        void UnlockTransactionBatch(Credential credential, string batchNumber);
        [OperationContract]
        TransactionBatchDetail GetTransactionBatch(Credential credential, string batchNumber);
        [OperationContract]
        TransactionBatchDetail GetTransactionBatchByExternalId(Credential credential, string externalId);
        [OperationContract]
        TransactionBatchDetail GetTransactionBatchBySourceExternalId(Credential credential, string externalId);
        [OperationContract]
        List<TransactionBatchChange> GetTransactionBatchChanges(Credential credential, TransactionBatchChange changedSince, int? maximumChanges);
        /// <summary>
        /// Sales transactions follow the order pattern of calculate then submit, but neither call
        /// takes a device key.
        /// </summary>
        [OperationContract]
        SalesTransaction CalculateSalesTransaction(Credential credential, SalesTransaction transaction, List<string> options);
        [OperationContract]
        string SubmitSalesTransaction(Credential credential, SalesTransaction transaction, List<string> options);
        [OperationContract]
        SalesTransactionDetail GetSalesTransaction(Credential credential, string transactionNumber);
        [OperationContract]
        SalesTransactionDetail GetSalesTransactionByExternalId(Credential credential, string externalId);
        [OperationContract]
        SalesTransactionDetail GetSalesTransactionBySourceExternalId(Credential credential, string externalId);
        [OperationContract]
        List<SalesTransactionChange> GetSalesTransactionChanges(Credential credential, SalesTransactionChange changedSince, int? maximumChanges);
        [OperationContract]
        List<SalesTransactionChange> GetSalesTransactionChangesForStore(Credential credential, string storeCode, SalesTransactionChange changedSince, int? maximumChanges);
        [OperationContract]
        List<SalesTransactionChange> GetSalesTransactionChangesForLocation(Credential credential, string locationCode, SalesTransactionChange changedSince, int? maximumChanges);
        /// <summary>
        /// The nullable maximumNotifications caps the list; each notification returned has a Number
        /// to pass to AcknowledgeAlertNotification.
        /// </summary>
        [OperationContract]
        List<AlertNotification> GetActiveAlertNotifications(Credential credential, string accountNumber, string alertType, string notificationType, int? maximumNotifications);
        [OperationContract]
        void AcknowledgeAlertNotification(Credential credential, string notificationNumber);
        [OperationContract]
        ShippingCarrier GetShippingCarrier(Credential credential, string carrierCode);
    }
}
