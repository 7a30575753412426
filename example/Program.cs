/*
 * Seeds the in-memory service with a device, its store and three priced products, and hosts it at
 * the client's endpoint address. It then prices and submits an order of the command-line lookup
 * codes, fetches the order by the returned number and prints it.
 */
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
            service.Records.AddRange(new object[]
            {
                new Device { Key = "D1", StoreCode = "S1" }, new Store { Code = "S1" },
                new Product { LookupCode = "A", Price = 1.50m }, new Product { LookupCode = "B", Price = 2.25m }, new Product { LookupCode = "C", Price = 4.00m }
            });
            var client = new OrderProcessingClient();
            var host = service.Open(client.Endpoint.Address.Uri.ToString());
            var credential = new Credential { DeviceKey = "D1" };
            // Each argument must be a seeded lookup code; arguments A C price at 1.50 + 4.00 =
            // 5.50.
            var order = new SalesOrder { StoreCode = client.GetStoreByDeviceKey(credential, "D1").Code, LookupCodes = args.ToList() };
            var number = client.SubmitOrder(credential, "D1", client.CalculateOrder(credential, "D1", order, null), null);
            var detail = client.GetOrder(credential, number);
            Console.WriteLine($"Order {detail.Number}: {detail.Status}, store {detail.Order.StoreCode}, total {detail.Order.Total}");
            client.Close();
            host.Close();
        }
    }
}
