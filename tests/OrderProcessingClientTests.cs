/*
 * Runs each order-processing client operation over a real WCF BasicHttpBinding connection to an
 * in-process service host and checks the results as space-joined strings. xUnit builds a fresh
 * instance per test. The constructor opens the host and seeds its Records list, and Dispose closes
 * both ends, so each test starts from a new service. Within a test, numbers for orders, payments,
 * shipments and batches are expected to start at "1" and rise in call order, which is why tests
 * refer to "1" and "2" without reading them back.
 */
namespace vellaRen.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using vellaRen.OrderProcessing;
    using Xunit;

    public class OrderProcessingClientTests : IDisposable
    {
        /// <summary>
        /// Device K2 belongs to store S2, so tests that place orders pass device key K1, which
        /// belongs to S1.
        /// </summary>
        readonly Credential credential = new Credential { ClientCode = "C2", DeviceKey = "K2" };
        /// <summary>
        /// A is listed twice, so its price counts twice: 2 + 3 + 2 = 7, the total that the order
        /// and sales-transaction tests expect.
        /// </summary>
        readonly SalesOrder order = new SalesOrder { StoreCode = "S1", LookupCodes = new List<string> { "A", "B", "A" } };
        readonly ServiceHost host;
        readonly OrderProcessingClient client;

        public OrderProcessingClientTests()
        {
            var service = new OrderProcessingService();
            // Each test opens and closes a host on this fixed address, so Dispose must close the
            // host before the next test's constructor opens it again.
            host = service.Open("http://127.0.0.1:8741/OrderProcessing");
            client = new OrderProcessingClient(new BasicHttpBinding(), host.Description.Endpoints[0].Address);
            // Mixed types share one list, and the bare string SAVE10 acts as the only known
            // coupon. Pairs that share a code (two devices D, two categories C) let lookups prove
            // they also match on store or department.
            service.Records.AddRange(new object[]
            {
                new Client { Code = "C1" }, new Client { Code = "C2" }, new Store { Code = "S1" }, new Store { Code = "S2" }, new Location { Code = "L1" }, new Location { Code = "L2" },
                new Device { Key = "K1", Code = "D", StoreCode = "S1" }, new Device { Key = "K2", Code = "D", StoreCode = "S2" }, new ShippingCarrier { Code = "UPS" }, new ShippingCarrier { Code = "DHL" },
                new ShippingService { CarrierCode = "UPS", Code = "G", Rate = 2m }, new ShippingService { CarrierCode = "DHL", Code = "F", Rate = 3m }, "SAVE10",
                new Product { Id = 1, LookupCode = "A", Price = 2m }, new Product { Id = 2, LookupCode = "B", Price = 3m }, new Product { Id = 3 }, new Department { Id = 1 }, new Department { Id = 2, Code = "TOYS" },
                new Category { Id = 1, Code = "C", DepartmentCode = "FOOD" }, new Category { Id = 2, Code = "C", DepartmentCode = "TOYS" },
                new Reason { Id = 1, Code = "R1" }, new Reason { Id = 2 },
                new AlertNotification { Number = "1", AccountNumber = "A1", AlertType = "Stock" }, new AlertNotification { Number = "2", AccountNumber = "A1" }
            });
        }

        public void Dispose()
        {
            client.Close();
            host.Close();
        }

        [Fact]
        public void StoreSetUpLookUps()
        {
            // GetDeviceByCode must return K1 rather than K2, because both devices have code D and
            // only store S1 tells them apart.
            Assert.Equal("C2 K2 K1 S2 L2", string.Join(" ", client.GetClient(credential).Code, client.GetCurrentDevice(credential).Key, client.GetDeviceByCode(credential, "S1", "D").Key,
                client.GetStoreByDeviceKey(credential, "K2").Code, client.GetLocation(credential, "L2").Code));
        }

        [Fact]
        public void Shipping()
        {
            // Carrier and amount are joined without a space. The expected UPS10 and DHL15 are each
            // service rate times 5 (2×5, 3×5), in seeding order.
            var options = client.GetShippingOptions(credential, "A1", null, "L1", "Web", 5m, 50m).Select(o => o.CarrierCode + o.Amount);
            Assert.Equal("DHL 3 UPS10 DHL15", string.Join(" ", client.GetShippingCarrier(credential, "DHL").Code, client.GetShippingService(credential, "DHL", "F").Rate, string.Join(" ", options)));
        }

        [Fact]
        public void Customers()
        {
            var customer = new Customer { AccountNumber = "A1", ShippingAddresses = new List<ShippingAddress> { new ShippingAddress { Title = "Home" }, new ShippingAddress { Title = "Work", IsPrimary = true } } };
            // Saving A0 first takes Id 1, so A1 is expected to get Id 2.
            client.SaveCustomer(credential, new Customer { AccountNumber = "A0" });
            client.SaveCustomer(credential, customer);
            // Saving the same account again returns its account number, and the next assertion
            // shows it keeps Id 2.
            Assert.Equal("A1", client.SaveCustomer(credential, customer));
            client.SetCustomerExternalId(credential, "A1", "X");
            // The change feed after Id 1 is expected to hold only Id 2. The primary address is
            // Work because it has IsPrimary set, even though Home comes first.
            Assert.Equal("2 A1 2 Work", string.Join(" ", client.GetCustomer(credential, "A1").Id, client.GetCustomerDetailByExternalId(credential, "X").Customer.AccountNumber,
                client.GetCustomerChanges(credential, new Change { Id = 1 }, null).Single().Id, client.GetPrimaryShippingAddress(credential, "A1").Title));
            client.ClearCustomerExternalId(credential, "X");
            Assert.Null(client.GetCustomerByExternalId(credential, "X"));
        }

        [Fact]
        public void ValidateCoupon()
        {
            // SAVE10 matches the plain string seeded into Records; SAVE20 was never seeded.
            Assert.True(client.ValidateCoupon(credential, 1, "SAVE10", "Web"));
            Assert.False(client.ValidateCoupon(credential, 1, "SAVE20", "Web"));
        }

        [Fact]
        public void CatalogAndReferenceLookUps()
        {
            // Category C exists under both FOOD and TOYS, so the department code picks Id 2.
            Assert.Equal("TOYS 2 3 R1 2", string.Join(" ", client.GetDepartment(credential, 2).Code, client.GetCategoryByCode(credential, "TOYS", "C").Id, client.GetProductDetail(credential, "B").Product.Price,
                client.GetReason(credential, 1).Code, client.GetProductChanges(credential, new Change { Id = 1 }, 1).Single().Id));
        }

        [Fact]
        public void Orders()
        {
            Assert.Equal(7m, client.CalculateOrder(credential, "K1", order, null).Total);
            // Save and submit share one numbering, giving 1 then 2, with statuses Saved and
            // Submitted.
            Assert.Equal("1 2", client.SaveOrder(credential, "K1", order, null) + " " + client.SubmitOrder(credential, "K1", order, null));
            client.SetSalesOrderExternalId(credential, "2", "E2");
            client.SetOrderFlags(credential, "1", new List<string> { "rush" });
            var saved = client.GetOrder(credential, "1");
            Assert.Equal("Saved 7 rush Submitted", string.Join(" ", saved.Status, saved.Order.Total, saved.Flags.Single(), client.GetOrderByExternalId(credential, "E2").Status));
            // An unknown lookup code Z is expected to reach the client as a FaultException instead
            // of a total.
            Assert.ThrowsAny<FaultException>(() => client.CalculateOrder(credential, "K1", new SalesOrder { LookupCodes = new List<string> { "Z" } }, null));
        }

        [Fact]
        public void OrderShipments()
        {
            client.SubmitOrder(credential, "K1", order, null);
            // This call and the next become shipments 1 and 2 of order 1.
            client.AddOrderShipment(credential, "1", new OrderShipment());
            client.AddOrderShipment(credential, "1", new OrderShipment());
            client.UpdateOrderShipment(credential, "1", "1", new OrderShipment { TrackingNumbers = new List<string> { "T1" } });
            // Shipping adds T3 to the T1 set by the update rather than replacing it.
            client.ShipOrderShipment(credential, "1", "1", DateTime.Today, new List<string> { "T3" });
            Assert.Equal(DateTime.Today, client.GetOrder(credential, "1").Shipments[0].ShipmentDate);
            client.RevertOrderShipment(credential, "1", "1");
            client.RemoveOrderShipments(credential, "1", "2");
            var shipment = client.GetOrder(credential, "1").Shipments.Single();
            // After the revert the shipment date formats as empty, which leaves the trailing
            // space, while both tracking numbers remain.
            Assert.Equal("T1 T3 ", string.Join(" ", shipment.TrackingNumbers) + " " + shipment.ShipmentDate);
        }

        [Fact]
        public void OrderPayments()
        {
            client.SubmitOrder(credential, "K1", order, null);
            client.AddOrderPayment(credential, "1", new OrderPayment { Amount = 5m });
            // Add returns the new payment number, and update returns the number it changed:
            // payment 1 goes from 5 to 4.
            Assert.Equal("2 1", client.AddOrderPayment(credential, "1", new OrderPayment()) + " " + client.UpdateOrderPayment(credential, "1", new OrderPayment { Number = "1", Amount = 4m }));
            client.RemoveOrderPayment(credential, "1", "2");
            Assert.Equal(4m, client.GetOrder(credential, "1").Payments.Single().Amount);
        }

        [Fact]
        public void OrderWorkflowAndChangeFeeds()
        {
            // The three submissions become orders 1, 2 and 3, and each is then moved to a
            // different status.
            for (var i = 0; i < 3; i++)
                client.SubmitOrder(credential, "K1", order, null);
            client.ApproveOrder(credential, "1");
            client.CaptureOrder(credential, "K1", "2", "B1");
            client.CancelOrder(credential, "K1", "3", "B1", "R1");
            // The status filter keeps orders 1 and 3, and the store feed after order 1 is expected
            // to give only order 2 as Captured.
            var changes = client.GetOrderChanges(credential, null, new List<string> { "Approved", "Cancelled" }, null).Concat(client.GetOrderChangesForStore(credential, "S1", new OrderChange { OrderNumber = "1" }, null, 1));
            Assert.Equal("1 Approved 3 Cancelled 2 Captured R1", string.Join(" ", changes.Select(c => c.OrderNumber + " " + c.Status)) + " " + client.GetOrder(credential, "3").ReasonCode);
        }

        [Fact]
        public void TransactionBatches()
        {
            client.SubmitTransactionBatch(credential, new TransactionBatch { ExternalId = "E1" }, null);
            // The ExternalId does not affect numbering, so the second batch is 2.
            Assert.Equal("2", client.SubmitTransactionBatch(credential, new TransactionBatch(), null));
            client.LockTransactionBatch(credential, "1");
            // Only batch 1 was locked, and the change feed after batch 1 yields batch 2.
            Assert.Equal("True False 2", string.Join(" ", client.GetTransactionBatchByExternalId(credential, "E1").Locked, client.GetTransactionBatch(credential, "2").Locked,
                client.GetTransactionBatchChanges(credential, new TransactionBatchChange { BatchNumber = "1" }, null).Single().BatchNumber));
        }

        [Fact]
        public void SalesTransactions()
        {
            // The transaction shares the order's lookup list, so its expected total is the same 7.
            var transaction = new SalesTransaction { StoreCode = "S1", LookupCodes = order.LookupCodes };
            client.SubmitSalesTransaction(credential, transaction, null);
            client.SubmitSalesTransaction(credential, transaction, null);
            client.SetSalesTransactionExternalId(credential, "2", "E2");
            Assert.Equal("7 2 2", string.Join(" ", client.GetSalesTransaction(credential, "1").Transaction.Total, client.GetSalesTransactionByExternalId(credential, "E2").Number,
                client.GetSalesTransactionChangesForStore(credential, "S1", new SalesTransactionChange { TransactionNumber = "1" }, 1).Single().TransactionNumber));
        }

        [Fact]
        public void AlertNotifications()
        {
            // Both alerts belong to A1, but only alert 1 has the type Stock.
            Assert.Equal("1", client.GetActiveAlertNotifications(credential, "A1", "Stock", null, null).Single().Number);
            client.AcknowledgeAlertNotification(credential, "1");
            // Without a type filter, acknowledging alert 1 leaves alert 2 as the only active one.
            Assert.Equal("2", client.GetActiveAlertNotifications(credential, "A1", null, null, 5).Single().Number);
        }
    }
}
