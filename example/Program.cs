namespace vellaRen.Example
{
    using System;
    using System.Linq;
    using vellaRen.OrderProcessing;

    public static class Program
    {
        public static void Main(string[] args)
        {
            var service = new OrderProcessingService();
            service.Devices.Add(new Device { Key = "DEVICE-1", StoreCode = "STORE-1" });
            service.Stores.Add(new Store { Code = "STORE-1" });
            service.Products.Add(new Product { Id = 1, LookupCode = "A", Price = 1.50m });
            service.Products.Add(new Product { Id = 2, LookupCode = "B", Price = 2.25m });
            service.Products.Add(new Product { Id = 3, LookupCode = "C", Price = 4.00m });
            var client = new OrderProcessingClient();
            var host = service.Open(client.Endpoint.Address.Uri.ToString());
            var credential = new Credential { ClientCode = "CLIENT-1", DeviceKey = "DEVICE-1" };
            var order = new SalesOrder { StoreCode = client.GetStoreByDeviceKey(credential, "DEVICE-1").Code, LookupCodes = args.ToList() };
            order = client.CalculateOrder(credential, "DEVICE-1", order, null);
            var detail = client.GetOrder(credential, client.SubmitOrder(credential, "DEVICE-1", order, null));
            Console.WriteLine($"Order {detail.Number}: {detail.Status}, store {detail.Order.StoreCode}, total {detail.Order.Total}");
            client.Close();
            host.Close();
        }
    }
}
