// Stands in for the remote OrderProcessing service: keeps its records in memory and answers from them.
namespace vellaRen.OrderProcessing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class OrderProcessingService : IOrderProcessing
    {
        public List<object> Records = new List<object>();
        public List<Customer> Customers = new List<Customer>();
        public List<SalesOrderDetail> Orders = new List<SalesOrderDetail>();
        public List<TransactionBatchDetail> Batches = new List<TransactionBatchDetail>();
        public List<SalesTransactionDetail> Transactions = new List<SalesTransactionDetail>();

        public ServiceHost Open(string address)
        {
            var host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IOrderProcessing), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        T Find<T>(Func<T, bool> match) => Records.OfType<T>().FirstOrDefault(match);
        static int Max(int? maximum) => maximum ?? int.MaxValue;
        static bool After(string number, string since) => since == null || int.Parse(number) > int.Parse(since);
        static List<Change> Changes(IEnumerable<int> ids, Change since, int? maximum) => ids.Where(i => since == null || i > since.Id).OrderBy(i => i).Take(Max(maximum)).Select(i => new Change { Id = i }).ToList();
        decimal Total(List<string> lookupCodes) => lookupCodes.Sum(c => Find<Product>(p => p.LookupCode == c).Price);
        SalesOrderDetail Order(string number) => Orders.First(o => o.Number == number);
        OrderShipment Shipment(string orderNumber, string shipmentNumber) => Order(orderNumber).Shipments.First(s => s.Number == shipmentNumber);
        List<OrderChange> OrderChanges(Func<SalesOrder, bool> match, OrderChange since, List<string> statusFilter, int? maximum) => Orders.Where(o => match(o.Order) && After(o.Number, since?.OrderNumber) && (statusFilter == null || statusFilter.Contains(o.Status))).Take(Max(maximum)).Select(o => new OrderChange { OrderNumber = o.Number, Status = o.Status }).ToList();
        List<SalesTransactionChange> TransactionChanges(Func<SalesTransaction, bool> match, SalesTransactionChange since, int? maximum) => Transactions.Where(t => match(t.Transaction) && After(t.Number, since?.TransactionNumber)).Take(Max(maximum)).Select(t => new SalesTransactionChange { TransactionNumber = t.Number }).ToList();

        static string Add<T>(List<T> list, Func<T, string> number, Func<string, T> make)
        {
            var item = make((list.Select(i => int.Parse(number(i))).DefaultIfEmpty().Max() + 1).ToString());
            list.Add(item);
            return number(item);
        }

        string Keep(SalesOrder order, string status) => Add(Orders, o => o.Number, n => new SalesOrderDetail { Order = CalculateOrder(null, null, order, null), Number = n, Status = status, Flags = new List<string>(), Shipments = new List<OrderShipment>(), Payments = new List<OrderPayment>() });

        public Client GetClient(Credential credential) => Find<Client>(c => c.Code == credential.ClientCode);
        public Device GetCurrentDevice(Credential credential) => GetDeviceByKey(credential, credential.DeviceKey);
        public Device GetDeviceByKey(Credential credential, string key) => Find<Device>(d => d.Key == key);
        public Device GetDeviceByCode(Credential credential, string storeCode, string deviceCode) => Find<Device>(d => d.StoreCode == storeCode && d.Code == deviceCode);
        public Device GetDeviceByRegisterNumber(Credential credential, string storeCode, string number) => Find<Device>(d => d.StoreCode == storeCode && d.RegisterNumber == number);
        public Store GetStore(Credential credential, string storeCode) => Find<Store>(s => s.Code == storeCode);
        public Store GetStoreByDeviceKey(Credential credential, string deviceKey) => GetStore(credential, GetDeviceByKey(credential, deviceKey).StoreCode);
        public Location GetLocation(Credential credential, string locationCode) => Find<Location>(l => l.Code == locationCode);
        public ShippingCarrier GetShippingCarrier(Credential credential, string carrierCode) => Find<ShippingCarrier>(c => c.Code == carrierCode);
        public ShippingService GetShippingService(Credential credential, string carrierCode, string serviceCode) => Find<ShippingService>(s => s.CarrierCode == carrierCode && s.Code == serviceCode);
        public List<ShippingOption> GetShippingOptions(Credential credential, string accountNumber, PartySummary recipient, string locationCode, string channel, decimal packageWeight, decimal packagePrice) => Records.OfType<ShippingService>().Select(s => new ShippingOption { CarrierCode = s.CarrierCode, ServiceCode = s.Code, Amount = s.Rate * packageWeight }).ToList();
        public bool ValidateCoupon(Credential credential, int customerId, string couponCode, string channel) => Records.OfType<string>().Contains(couponCode);

        public string SaveCustomer(Credential credential, Customer customer)
        {
            var index = Customers.FindIndex(c => c.AccountNumber == customer.AccountNumber);
            customer.Id = index < 0 ? Customers.Count + 1 : Customers[index].Id;
            if (index < 0) Customers.Add(customer); else Customers[index] = customer;
            return customer.AccountNumber;
        }

        public Customer GetCustomer(Credential credential, string accountNumber) => Customers.Find(c => c.AccountNumber == accountNumber);
        public Customer GetCustomerById(Credential credential, int id) => Customers.Find(c => c.Id == id);
        public Customer GetCustomerByNumber(Credential credential, string number) => Customers.Find(c => c.Number == number);
        public Customer GetCustomerByExternalId(Credential credential, string externalId) => Customers.Find(c => c.ExternalId == externalId);
        public CustomerDetail GetCustomerDetail(Credential credential, string accountNumber) => new CustomerDetail { Customer = GetCustomer(credential, accountNumber) };
        public CustomerDetail GetCustomerDetailById(Credential credential, int id) => new CustomerDetail { Customer = GetCustomerById(credential, id) };
        public CustomerDetail GetCustomerDetailByNumber(Credential credential, string number) => new CustomerDetail { Customer = GetCustomerByNumber(credential, number) };
        public CustomerDetail GetCustomerDetailByExternalId(Credential credential, string externalId) => new CustomerDetail { Customer = GetCustomerByExternalId(credential, externalId) };
        public List<Change> GetCustomerChanges(Credential credential, Change changedSince, int? maximumChanges) => Changes(Customers.Select(c => c.Id), changedSince, maximumChanges);
        public void SetCustomerExternalId(Credential credential, string accountNumber, string externalId) => GetCustomer(credential, accountNumber).ExternalId = externalId;
        public void ClearCustomerExternalId(Credential credential, string externalId) => GetCustomerByExternalId(credential, externalId).ExternalId = null;
        public List<ShippingAddress> GetShippingAddresses(Credential credential, string accountNumber) => GetCustomer(credential, accountNumber).ShippingAddresses;
        public ShippingAddress GetPrimaryShippingAddress(Credential credential, string accountNumber) => GetShippingAddresses(credential, accountNumber).Find(a => a.IsPrimary);
        public ShippingAddress GetShippingAddressByTitle(Credential credential, string accountNumber, string title) => GetShippingAddresses(credential, accountNumber).Find(a => a.Title == title);

        public Department GetDepartment(Credential credential, int id) => Find<Department>(d => d.Id == id);
        public Department GetDepartmentByNumber(Credential credential, string number) => Find<Department>(d => d.Number == number);
        public Department GetDepartmentByCode(Credential credential, string code) => Find<Department>(d => d.Code == code);
        public List<Change> GetDepartmentChanges(Credential credential, Change changedSince, int? maximumChanges) => Changes(Records.OfType<Department>().Select(d => d.Id), changedSince, maximumChanges);
        public Category GetCategory(Credential credential, int id) => Find<Category>(c => c.Id == id);
        public Category GetCategoryByNumber(Credential credential, string number) => Find<Category>(c => c.Number == number);
        public Category GetCategoryByCode(Credential credential, string departmentCode, string code) => Find<Category>(c => c.DepartmentCode == departmentCode && c.Code == code);
        public List<Change> GetCategoryChanges(Credential credential, Change changedSince, int? maximumChanges) => Changes(Records.OfType<Category>().Select(c => c.Id), changedSince, maximumChanges);
        public Product GetProduct(Credential credential, string lookupCode) => Find<Product>(p => p.LookupCode == lookupCode);
        public Product GetProductById(Credential credential, int id) => Find<Product>(p => p.Id == id);
        public ProductDetail GetProductDetail(Credential credential, string lookupCode) => new ProductDetail { Product = GetProduct(credential, lookupCode) };
        public ProductDetail GetProductDetailById(Credential credential, int id) => new ProductDetail { Product = GetProductById(credential, id) };
        public List<Change> GetProductChanges(Credential credential, Change changedSince, int? maximumChanges) => Changes(Records.OfType<Product>().Select(p => p.Id), changedSince, maximumChanges);
        public Inventory GetInventory(Credential credential, int id) => Find<Inventory>(i => i.Id == id);
        public InventoryDetail GetInventoryDetail(Credential credential, int id) => new InventoryDetail { Inventory = GetInventory(credential, id) };
        public List<Change> GetInventoryChanges(Credential credential, Change changedSince, int? maximumChanges) => Changes(Records.OfType<Inventory>().Select(i => i.Id), changedSince, maximumChanges);
        public Reason GetReason(Credential credential, int id) => Find<Reason>(r => r.Id == id);
        public Reason GetReasonByCode(Credential credential, string code) => Find<Reason>(r => r.Code == code);
        public SalesRep GetSalesRep(Credential credential, int id) => Find<SalesRep>(r => r.Id == id);
        public SalesRep GetSalesRepByCode(Credential credential, string code) => Find<SalesRep>(r => r.Code == code);

        public SalesOrder CalculateOrder(Credential credential, string deviceKey, SalesOrder order, List<string> options) { order.Total = Total(order.LookupCodes); return order; }
        public string SubmitOrder(Credential credential, string deviceKey, SalesOrder order, List<string> options) => Keep(order, "Submitted");
        public string SaveOrder(Credential credential, string deviceKey, SalesOrder order, List<string> options) => Keep(order, "Saved");
        public SalesOrderDetail GetOrder(Credential credential, string orderNumber) => Orders.Find(o => o.Number == orderNumber);
        public SalesOrderDetail GetOrderByExternalId(Credential credential, string externalId) => Orders.Find(o => o.Order.ExternalId == externalId);
        public SalesOrderDetail GetOrderBySourceExternalId(Credential credential, string externalId) => Orders.Find(o => o.Order.SourceExternalId == externalId);
        public void SetSalesOrderExternalId(Credential credential, string orderNumber, string externalId) => Order(orderNumber).Order.ExternalId = externalId;
        public void ClearSalesOrderExternalId(Credential credential, string externalId) => GetOrderByExternalId(credential, externalId).Order.ExternalId = null;
        public void SetOrderFlags(Credential credential, string orderNumber, List<string> flags) { var had = Order(orderNumber).Flags; had.AddRange(flags.Except(had).ToList()); }
        public void ClearOrderFlags(Credential credential, string orderNumber, List<string> flags) => Order(orderNumber).Flags.RemoveAll(flags.Contains);
        public string AddOrderShipment(Credential credential, string orderNumber, OrderShipment shipment) => Add(Order(orderNumber).Shipments, s => s.Number, n => { shipment.Number = n; return shipment; });

        public void UpdateOrderShipment(Credential credential, string orderNumber, string shipmentNumber, OrderShipment shipment) { var shipments = Order(orderNumber).Shipments; shipment.Number = shipmentNumber; shipments[shipments.IndexOf(Shipment(orderNumber, shipmentNumber))] = shipment; }
        public void RemoveOrderShipments(Credential credential, string orderNumber, string shipmentNumber) => Order(orderNumber).Shipments.Remove(Shipment(orderNumber, shipmentNumber));
        public void AddOrderShipmentTrackingNumber(Credential credential, string orderNumber, string shipmentNumber, List<string> trackingNumbers) { var shipment = Shipment(orderNumber, shipmentNumber); shipment.TrackingNumbers = (shipment.TrackingNumbers ?? new List<string>()).Concat(trackingNumbers).ToList(); }
        public void ShipOrderShipment(Credential credential, string orderNumber, string shipmentNumber, DateTime shipmentDate, List<string> trackingNumbers) { AddOrderShipmentTrackingNumber(credential, orderNumber, shipmentNumber, trackingNumbers); Shipment(orderNumber, shipmentNumber).ShipmentDate = shipmentDate; }
        public void RevertOrderShipment(Credential credential, string orderNumber, string shipmentNumber) => Shipment(orderNumber, shipmentNumber).ShipmentDate = null;
        public string AddOrderPayment(Credential credential, string orderNumber, OrderPayment payment) => Add(Order(orderNumber).Payments, p => p.Number, n => { payment.Number = n; return payment; });
        public string UpdateOrderPayment(Credential credential, string orderNumber, OrderPayment payment) { var payments = Order(orderNumber).Payments; payments[payments.FindIndex(p => p.Number == payment.Number)] = payment; return payment.Number; }
        public void RemoveOrderPayment(Credential credential, string orderNumber, string paymentNumber) { var payments = Order(orderNumber).Payments; payments.Remove(payments.First(p => p.Number == paymentNumber)); }
        public void ApproveOrder(Credential credential, string orderNumber) => Order(orderNumber).Status = "Approved";
        public void CaptureOrder(Credential credential, string deviceKey, string orderNumber, string transactionbatchNumber) => Order(orderNumber).Status = "Captured";
        public void CancelOrder(Credential credential, string deviceKey, string orderNumber, string transactionbatchNumber, string optionalReasonCode) { var order = Order(orderNumber); order.Status = "Cancelled"; order.ReasonCode = optionalReasonCode; }
        public List<OrderChange> GetOrderChanges(Credential credential, OrderChange changedSince, List<string> statusFilter, int? maximumChanges) => OrderChanges(o => true, changedSince, statusFilter, maximumChanges);
        public List<OrderChange> GetOrderChangesForStore(Credential credential, string storeCode, OrderChange changedSince, List<string> statusFilter, int? maximumChanges) => OrderChanges(o => o.StoreCode == storeCode, changedSince, statusFilter, maximumChanges);
        public List<OrderChange> GetOrderChangesForLocation(Credential credential, string locationCode, OrderChange changedSince, List<string> statusFilter, int? maximumChanges) => OrderChanges(o => o.LocationCode == locationCode, changedSince, statusFilter, maximumChanges);

        public string SubmitTransactionBatch(Credential credential, TransactionBatch batch, List<string> options) => Add(Batches, b => b.Number, n => new TransactionBatchDetail { Batch = batch, Number = n });
        public void LockTransactionBatch(Credential credential, string batchNumber) => GetTransactionBatch(credential, batchNumber).Locked = true;
        public void UnlockTransactionBatch(Credential credential, string batchNumber) => GetTransactionBatch(credential, batchNumber).Locked = false;
        public TransactionBatchDetail GetTransactionBatch(Credential credential, string batchNumber) => Batches.Find(b => b.Number == batchNumber);
        public TransactionBatchDetail GetTransactionBatchByExternalId(Credential credential, string externalId) => Batches.Find(b => b.Batch.ExternalId == externalId);
        public TransactionBatchDetail GetTransactionBatchBySourceExternalId(Credential credential, string externalId) => Batches.Find(b => b.Batch.SourceExternalId == externalId);
        public List<TransactionBatchChange> GetTransactionBatchChanges(Credential credential, TransactionBatchChange changedSince, int? maximumChanges) => Batches.Where(b => After(b.Number, changedSince?.BatchNumber)).Take(Max(maximumChanges)).Select(b => new TransactionBatchChange { BatchNumber = b.Number }).ToList();

        public SalesTransaction CalculateSalesTransaction(Credential credential, SalesTransaction transaction, List<string> options) { transaction.Total = Total(transaction.LookupCodes); return transaction; }
        public string SubmitSalesTransaction(Credential credential, SalesTransaction transaction, List<string> options) => Add(Transactions, t => t.Number, n => new SalesTransactionDetail { Transaction = CalculateSalesTransaction(credential, transaction, options), Number = n });
        public SalesTransactionDetail GetSalesTransaction(Credential credential, string transactionNumber) => Transactions.Find(t => t.Number == transactionNumber);
        public SalesTransactionDetail GetSalesTransactionByExternalId(Credential credential, string externalId) => Transactions.Find(t => t.Transaction.ExternalId == externalId);
        public SalesTransactionDetail GetSalesTransactionBySourceExternalId(Credential credential, string externalId) => Transactions.Find(t => t.Transaction.SourceExternalId == externalId);
        public void SetSalesTransactionExternalId(Credential credential, string transactionNumber, string externalId) => GetSalesTransaction(credential, transactionNumber).Transaction.ExternalId = externalId;
        public void ClearSalesTransactionExternalId(Credential credential, string externalId) => GetSalesTransactionByExternalId(credential, externalId).Transaction.ExternalId = null;
        public List<SalesTransactionChange> GetSalesTransactionChanges(Credential credential, SalesTransactionChange changedSince, int? maximumChanges) => TransactionChanges(t => true, changedSince, maximumChanges);
        public List<SalesTransactionChange> GetSalesTransactionChangesForStore(Credential credential, string storeCode, SalesTransactionChange changedSince, int? maximumChanges) => TransactionChanges(t => t.StoreCode == storeCode, changedSince, maximumChanges);
        public List<SalesTransactionChange> GetSalesTransactionChangesForLocation(Credential credential, string locationCode, SalesTransactionChange changedSince, int? maximumChanges) => TransactionChanges(t => t.LocationCode == locationCode, changedSince, maximumChanges);

        public List<AlertNotification> GetActiveAlertNotifications(Credential credential, string accountNumber, string alertType, string notificationType, int? maximumNotifications) => Records.OfType<AlertNotification>().Where(a => a.AccountNumber == accountNumber && !a.Acknowledged && (alertType == null || a.AlertType == alertType) && (notificationType == null || a.NotificationType == notificationType)).Take(Max(maximumNotifications)).ToList();
        public void AcknowledgeAlertNotification(Credential credential, string notificationNumber) => Find<AlertNotification>(a => a.Number == notificationNumber).Acknowledged = true;
    }
}
