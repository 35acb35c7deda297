/*
 * Checks the status entity and the program from outside. The tests cover stored factory values,
 * change notifications, refusal of a null status, both ways of linking an order, a
 * DataContractSerializer round trip, and the printed output of the entry point.
 */
namespace ConsoleApplication1.Tests {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Runtime.Serialization;
    using Xunit;

    public class OrderStatuTests {
        /// <summary>
        /// A fixed timestamp keeps equality checks exact, including after serialization.
        /// </summary>
        static readonly DateTime At = new DateTime(2026, 12, 11, 9, 30, 0);

        [Fact]
        public void CreateOrderStatuHoldsItsValues() {
            OrderStatu orderStatu = OrderStatu.CreateOrderStatu(7, 2, At, "Placed");
            Assert.Equal(new object[] { 7, 2, At, "Placed" }, new object[] { orderStatu.OrderId, orderStatu.LineNum, orderStatu.Timestamp, orderStatu.Status });
        }

        [Fact]
        public void StatusChangeIsReportedAndNullIsRefused() {
            OrderStatu orderStatu = OrderStatu.CreateOrderStatu(7, 1, At, "Placed");
            List<string> seen = new List<string>();
            orderStatu.PropertyChanging += (s, e) => seen.Add("changing " + e.PropertyName);
            orderStatu.PropertyChanged += (s, e) => seen.Add("changed " + e.PropertyName);
            orderStatu.Status = "Shipped";
            // The changing notification must come before the changed one.
            Assert.Equal(new[] { "changing Status", "changed Status" }, seen);
            // A refused assignment must leave the stored status unchanged.
            Assert.Throws<ConstraintException>(() => orderStatu.Status = null);
            Assert.Equal("Shipped", orderStatu.Status);
        }

        [Fact]
        public void StatusesLinkToTheirOrderThroughEitherMember() {
            Order order = new Order();
            order.OrderId = 7;
            OrderStatu first = OrderStatu.CreateOrderStatu(7, 1, At, "Placed");
            OrderStatu second = OrderStatu.CreateOrderStatu(7, 2, At, "Shipped");
            // Linking one status through Order and the other through OrderReference.Value shows
            // that both routes reach the same link.
            first.Order = order;
            second.OrderReference.Value = order;
            Assert.Same(order, first.OrderReference.Value);
            Assert.Same(order, second.Order);
        }

        [Fact]
        public void LinkedStatusSurvivesDataContractSerialization() {
            Order order = new Order();
            order.OrderId = 7;
            OrderStatu orderStatu = OrderStatu.CreateOrderStatu(7, 2, At, "Shipped");
            orderStatu.Order = order;
            DataContractSerializer serializer = new DataContractSerializer(typeof(OrderStatu));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, orderStatu);
            // Rewinding lets ReadObject start at the written data rather than at the stream's end.
            stream.Position = 0;
            OrderStatu copy = (OrderStatu)serializer.ReadObject(stream);
            // The last element checks that the linked order came back along with the scalar
            // fields.
            Assert.Equal(new object[] { 7, 2, At, "Shipped", 7 }, new object[] { copy.OrderId, copy.LineNum, copy.Timestamp, copy.Status, copy.Order.OrderId });
        }

        [Fact]
        public void ProgramPrintsTheLinkedStatus() {
            // Output is restored in finally so a failing run does not leave later tests writing
            // into this buffer.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try {
                // Main is invoked by reflection with three arguments, the fewest that avoid the
                // usage message.
                typeof(Order).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "7", "2", "Shipped" } });
            } finally {
                Console.SetOut(console);
            }
            // Only the prefix is compared because the printed time comes from DateTime.Now.
            Assert.StartsWith("Order 7 line 2: Shipped at ", output.ToString());
        }
    }
}
