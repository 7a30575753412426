namespace vellaRen.OrderProcessing
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OrderProcessingClient : System.ServiceModel.ClientBase<IOrderProcessing>, IOrderProcessing
    {
        public OrderProcessingClient() :
                base()
        {
        }

        public OrderProcessingClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public OrderProcessingClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderProcessingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public OrderProcessingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public ShippingService GetShippingService(Credential credential, string carrierCode, string serviceCode)
        {
            return base.Channel.GetShippingService(credential, carrierCode, serviceCode);
        }

        public string SaveCustomer(Credential credential, Customer customer)
        {
            return base.Channel.SaveCustomer(credential, customer);
        }

        public Device GetDeviceByRegisterNumber(Credential credential, string storeCode, string number)
        {
            return base.Channel.GetDeviceByRegisterNumber(credential, storeCode, number);
        }

        public Device GetDeviceByCode(Credential credential, string storeCode, string deviceCode)
        {
            return base.Channel.GetDeviceByCode(credential, storeCode, deviceCode);
        }

        public Device GetDeviceByKey(Credential credential, string key)
        {
            return base.Channel.GetDeviceByKey(credential, key);
        }

        public Location GetLocation(Credential credential, string locationCode)
        {
            return base.Channel.GetLocation(credential, locationCode);
        }

        public Client GetClient(Credential credential)
        {
            return base.Channel.GetClient(credential);
        }

        public Device GetCurrentDevice(Credential credential)
        {
            return base.Channel.GetCurrentDevice(credential);
        }

        public System.Collections.Generic.List<ShippingOption> GetShippingOptions(Credential credential, string accountNumber, PartySummary recipient, string locationCode, string channel, decimal packageWeight, decimal packagePrice)
        {
            return base.Channel.GetShippingOptions(credential, accountNumber, recipient, locationCode, channel, packageWeight, packagePrice);
        }

        public bool ValidateCoupon(Credential credential, int customerId, string couponCode, string channel)
        {
            return base.Channel.ValidateCoupon(credential, customerId, couponCode, channel);
        }

        public SalesOrder CalculateOrder(Credential credential, string deviceKey, SalesOrder order, System.Collections.Generic.List<string> options)
        {
            return base.Channel.CalculateOrder(credential, deviceKey, order, options);
        }

        public string SubmitOrder(Credential credential, string deviceKey, SalesOrder order, System.Collections.Generic.List<string> options)
        {
            return base.Channel.SubmitOrder(credential, deviceKey, order, options);
        }

        public string SaveOrder(Credential credential, string deviceKey, SalesOrder order, System.Collections.Generic.List<string> options)
        {
            return base.Channel.SaveOrder(credential, deviceKey, order, options);
        }

        public SalesOrderDetail GetOrder(Credential credential, string orderNumber)
        {
            return base.Channel.GetOrder(credential, orderNumber);
        }

        public SalesOrderDetail GetOrderByExternalId(Credential credential, string externalId)
        {
            return base.Channel.GetOrderByExternalId(credential, externalId);
        }

        public SalesOrderDetail GetOrderBySourceExternalId(Credential credential, string externalId)
        {
            return base.Channel.GetOrderBySourceExternalId(credential, externalId);
        }

        public System.Collections.Generic.List<Change> GetCustomerChanges(Credential credential, Change changedSince, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetCustomerChanges(credential, changedSince, maximumChanges);
        }

        public Customer GetCustomer(Credential credential, string accountNumber)
        {
            return base.Channel.GetCustomer(credential, accountNumber);
        }

        public CustomerDetail GetCustomerDetail(Credential credential, string accountNumber)
        {
            return base.Channel.GetCustomerDetail(credential, accountNumber);
        }

        public Customer GetCustomerById(Credential credential, int id)
        {
            return base.Channel.GetCustomerById(credential, id);
        }

        public CustomerDetail GetCustomerDetailById(Credential credential, int id)
        {
            return base.Channel.GetCustomerDetailById(credential, id);
        }

        public Customer GetCustomerByNumber(Credential credential, string number)
        {
            return base.Channel.GetCustomerByNumber(credential, number);
        }

        public CustomerDetail GetCustomerDetailByNumber(Credential credential, string number)
        {
            return base.Channel.GetCustomerDetailByNumber(credential, number);
        }

        public Customer GetCustomerByExternalId(Credential credential, string externalId)
        {
            return base.Channel.GetCustomerByExternalId(credential, externalId);
        }

        public CustomerDetail GetCustomerDetailByExternalId(Credential credential, string externalId)
        {
            return base.Channel.GetCustomerDetailByExternalId(credential, externalId);
        }

        public Department GetDepartment(Credential credential, int id)
        {
            return base.Channel.GetDepartment(credential, id);
        }

        public Department GetDepartmentByNumber(Credential credential, string number)
        {
            return base.Channel.GetDepartmentByNumber(credential, number);
        }

        public Department GetDepartmentByCode(Credential credential, string code)
        {
            return base.Channel.GetDepartmentByCode(credential, code);
        }

        public System.Collections.Generic.List<Change> GetDepartmentChanges(Credential credential, Change changedSince, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetDepartmentChanges(credential, changedSince, maximumChanges);
        }

        public Category GetCategory(Credential credential, int id)
        {
            return base.Channel.GetCategory(credential, id);
        }

        public Category GetCategoryByNumber(Credential credential, string number)
        {
            return base.Channel.GetCategoryByNumber(credential, number);
        }

        public Category GetCategoryByCode(Credential credential, string departmentCode, string code)
        {
            return base.Channel.GetCategoryByCode(credential, departmentCode, code);
        }

        public System.Collections.Generic.List<Change> GetCategoryChanges(Credential credential, Change changedSince, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetCategoryChanges(credential, changedSince, maximumChanges);
        }

        public Product GetProduct(Credential credential, string lookupCode)
        {
            return base.Channel.GetProduct(credential, lookupCode);
        }

        public ProductDetail GetProductDetail(Credential credential, string lookupCode)
        {
            return base.Channel.GetProductDetail(credential, lookupCode);
        }

        public Product GetProductById(Credential credential, int id)
        {
            return base.Channel.GetProductById(credential, id);
        }

        public ProductDetail GetProductDetailById(Credential credential, int id)
        {
            return base.Channel.GetProductDetailById(credential, id);
        }

        public System.Collections.Generic.List<Change> GetProductChanges(Credential credential, Change changedSince, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetProductChanges(credential, changedSince, maximumChanges);
        }

        public System.Collections.Generic.List<Change> GetInventoryChanges(Credential credential, Change changedSince, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetInventoryChanges(credential, changedSince, maximumChanges);
        }

        public Inventory GetInventory(Credential credential, int id)
        {
            return base.Channel.GetInventory(credential, id);
        }

        public InventoryDetail GetInventoryDetail(Credential credential, int id)
        {
            return base.Channel.GetInventoryDetail(credential, id);
        }

        public Reason GetReason(Credential credential, int id)
        {
            return base.Channel.GetReason(credential, id);
        }

        public Reason GetReasonByCode(Credential credential, string code)
        {
            return base.Channel.GetReasonByCode(credential, code);
        }

        public SalesRep GetSalesRep(Credential credential, int id)
        {
            return base.Channel.GetSalesRep(credential, id);
        }

        public SalesRep GetSalesRepByCode(Credential credential, string code)
        {
            return base.Channel.GetSalesRepByCode(credential, code);
        }

        public System.Collections.Generic.List<ShippingAddress> GetShippingAddresses(Credential credential, string accountNumber)
        {
            return base.Channel.GetShippingAddresses(credential, accountNumber);
        }

        public ShippingAddress GetPrimaryShippingAddress(Credential credential, string accountNumber)
        {
            return base.Channel.GetPrimaryShippingAddress(credential, accountNumber);
        }

        public ShippingAddress GetShippingAddressByTitle(Credential credential, string accountNumber, string title)
        {
            return base.Channel.GetShippingAddressByTitle(credential, accountNumber, title);
        }

        public void SetCustomerExternalId(Credential credential, string accountNumber, string externalId)
        {
            base.Channel.SetCustomerExternalId(credential, accountNumber, externalId);
        }

        public void ClearCustomerExternalId(Credential credential, string externalId)
        {
            base.Channel.ClearCustomerExternalId(credential, externalId);
        }

        public void SetSalesOrderExternalId(Credential credential, string orderNumber, string externalId)
        {
            base.Channel.SetSalesOrderExternalId(credential, orderNumber, externalId);
        }

        public void ClearSalesOrderExternalId(Credential credential, string externalId)
        {
            base.Channel.ClearSalesOrderExternalId(credential, externalId);
        }

        public void SetSalesTransactionExternalId(Credential credential, string transactionNumber, string externalId)
        {
            base.Channel.SetSalesTransactionExternalId(credential, transactionNumber, externalId);
        }

        public void ClearSalesTransactionExternalId(Credential credential, string externalId)
        {
            base.Channel.ClearSalesTransactionExternalId(credential, externalId);
        }

        public void SetOrderFlags(Credential credential, string orderNumber, System.Collections.Generic.List<string> flags)
        {
            base.Channel.SetOrderFlags(credential, orderNumber, flags);
        }

        public void ClearOrderFlags(Credential credential, string orderNumber, System.Collections.Generic.List<string> flags)
        {
            base.Channel.ClearOrderFlags(credential, orderNumber, flags);
        }

        public string AddOrderShipment(Credential credential, string orderNumber, OrderShipment shipment)
        {
            return base.Channel.AddOrderShipment(credential, orderNumber, shipment);
        }

        public void UpdateOrderShipment(Credential credential, string orderNumber, string shipmentNumber, OrderShipment shipment)
        {
            base.Channel.UpdateOrderShipment(credential, orderNumber, shipmentNumber, shipment);
        }

        public void RemoveOrderShipments(Credential credential, string orderNumber, string shipmentNumber)
        {
            base.Channel.RemoveOrderShipments(credential, orderNumber, shipmentNumber);
        }

        public void AddOrderShipmentTrackingNumber(Credential credential, string orderNumber, string shipmentNumber, System.Collections.Generic.List<string> trackingNumbers)
        {
            base.Channel.AddOrderShipmentTrackingNumber(credential, orderNumber, shipmentNumber, trackingNumbers);
        }

        public void ShipOrderShipment(Credential credential, string orderNumber, string shipmentNumber, System.DateTime shipmentDate, System.Collections.Generic.List<string> trackingNumbers)
        {
            base.Channel.ShipOrderShipment(credential, orderNumber, shipmentNumber, shipmentDate, trackingNumbers);
        }

        public void RevertOrderShipment(Credential credential, string orderNumber, string shipmentNumber)
        {
            base.Channel.RevertOrderShipment(credential, orderNumber, shipmentNumber);
        }

        public string AddOrderPayment(Credential credential, string orderNumber, OrderPayment payment)
        {
            return base.Channel.AddOrderPayment(credential, orderNumber, payment);
        }

        public string UpdateOrderPayment(Credential credential, string orderNumber, OrderPayment payment)
        {
            return base.Channel.UpdateOrderPayment(credential, orderNumber, payment);
        }

        public void RemoveOrderPayment(Credential credential, string orderNumber, string paymentNumber)
        {
            base.Channel.RemoveOrderPayment(credential, orderNumber, paymentNumber);
        }

        public void ApproveOrder(Credential credential, string orderNumber)
        {
            base.Channel.ApproveOrder(credential, orderNumber);
        }

        public void CaptureOrder(Credential credential, string deviceKey, string orderNumber, string transactionbatchNumber)
        {
            base.Channel.CaptureOrder(credential, deviceKey, orderNumber, transactionbatchNumber);
        }

        public void CancelOrder(Credential credential, string deviceKey, string orderNumber, string transactionbatchNumber, string optionalReasonCode)
        {
            base.Channel.CancelOrder(credential, deviceKey, orderNumber, transactionbatchNumber, optionalReasonCode);
        }

        public System.Collections.Generic.List<OrderChange> GetOrderChanges(Credential credential, OrderChange changedSince, System.Collections.Generic.List<string> statusFilter, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetOrderChanges(credential, changedSince, statusFilter, maximumChanges);
        }

        public System.Collections.Generic.List<OrderChange> GetOrderChangesForStore(Credential credential, string storeCode, OrderChange changedSince, System.Collections.Generic.List<string> statusFilter, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetOrderChangesForStore(credential, storeCode, changedSince, statusFilter, maximumChanges);
        }

        public System.Collections.Generic.List<OrderChange> GetOrderChangesForLocation(Credential credential, string locationCode, OrderChange changedSince, System.Collections.Generic.List<string> statusFilter, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetOrderChangesForLocation(credential, locationCode, changedSince, statusFilter, maximumChanges);
        }

        public Store GetStore(Credential credential, string storeCode)
        {
            return base.Channel.GetStore(credential, storeCode);
        }

        public Store GetStoreByDeviceKey(Credential credential, string deviceKey)
        {
            return base.Channel.GetStoreByDeviceKey(credential, deviceKey);
        }

        public string SubmitTransactionBatch(Credential credential, TransactionBatch batch, System.Collections.Generic.List<string> options)
        {
            return base.Channel.SubmitTransactionBatch(credential, batch, options);
        }

        public void LockTransactionBatch(Credential credential, string batchNumber)
        {
            base.Channel.LockTransactionBatch(credential, batchNumber);
        }

        public void UnlockTransactionBatch(Credential credential, string batchNumber)
        {
            base.Channel.UnlockTransactionBatch(credential, batchNumber);
        }

        public TransactionBatchDetail GetTransactionBatch(Credential credential, string batchNumber)
        {
            return base.Channel.GetTransactionBatch(credential, batchNumber);
        }

        public TransactionBatchDetail GetTransactionBatchByExternalId(Credential credential, string externalId)
        {
            return base.Channel.GetTransactionBatchByExternalId(credential, externalId);
        }

        public TransactionBatchDetail GetTransactionBatchBySourceExternalId(Credential credential, string externalId)
        {
            return base.Channel.GetTransactionBatchBySourceExternalId(credential, externalId);
        }

        public System.Collections.Generic.List<TransactionBatchChange> GetTransactionBatchChanges(Credential credential, TransactionBatchChange changedSince, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetTransactionBatchChanges(credential, changedSince, maximumChanges);
        }

        public SalesTransaction CalculateSalesTransaction(Credential credential, SalesTransaction transaction, System.Collections.Generic.List<string> options)
        {
            return base.Channel.CalculateSalesTransaction(credential, transaction, options);
        }

        public string SubmitSalesTransaction(Credential credential, SalesTransaction transaction, System.Collections.Generic.List<string> options)
        {
            return base.Channel.SubmitSalesTransaction(credential, transaction, options);
        }

        public SalesTransactionDetail GetSalesTransaction(Credential credential, string transactionNumber)
        {
            return base.Channel.GetSalesTransaction(credential, transactionNumber);
        }

        public SalesTransactionDetail GetSalesTransactionByExternalId(Credential credential, string externalId)
        {
            return base.Channel.GetSalesTransactionByExternalId(credential, externalId);
        }

        public SalesTransactionDetail GetSalesTransactionBySourceExternalId(Credential credential, string externalId)
        {
            return base.Channel.GetSalesTransactionBySourceExternalId(credential, externalId);
        }

        public System.Collections.Generic.List<SalesTransactionChange> GetSalesTransactionChanges(Credential credential, SalesTransactionChange changedSince, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetSalesTransactionChanges(credential, changedSince, maximumChanges);
        }

        public System.Collections.Generic.List<SalesTransactionChange> GetSalesTransactionChangesForStore(Credential credential, string storeCode, SalesTransactionChange changedSince, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetSalesTransactionChangesForStore(credential, storeCode, changedSince, maximumChanges);
        }

        public System.Collections.Generic.List<SalesTransactionChange> GetSalesTransactionChangesForLocation(Credential credential, string locationCode, SalesTransactionChange changedSince, System.Nullable<int> maximumChanges)
        {
            return base.Channel.GetSalesTransactionChangesForLocation(credential, locationCode, changedSince, maximumChanges);
        }

        public System.Collections.Generic.List<AlertNotification> GetActiveAlertNotifications(Credential credential, string accountNumber, string alertType, string notificationType, System.Nullable<int> maximumNotifications)
        {
            return base.Channel.GetActiveAlertNotifications(credential, accountNumber, alertType, notificationType, maximumNotifications);
        }

        public void AcknowledgeAlertNotification(Credential credential, string notificationNumber)
        {
            base.Channel.AcknowledgeAlertNotification(credential, notificationNumber);
        }

        public ShippingCarrier GetShippingCarrier(Credential credential, string carrierCode)
        {
            return base.Channel.GetShippingCarrier(credential, carrierCode);
        }
    }
}
