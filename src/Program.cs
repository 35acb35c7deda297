/*
 * Reads an order id, line number and status from the arguments, builds a status linked to a new
 * order, and prints one summary line.
 */
namespace ConsoleApplication1 {
    using System;

    class Program {
        static void Main(string[] args) {
            if (args.Length < 3) {
                Console.WriteLine("usage: ConsoleApplication1 orderId lineNum status");
                return;
            }
            Order order = new Order();
            order.OrderId = int.Parse(args[0]);
            // int.Parse throws FormatException on a non-numeric argument.
            OrderStatu orderStatu = OrderStatu.CreateOrderStatu(order.OrderId, int.Parse(args[1]), DateTime.Now, args[2]);
            orderStatu.Order = order;
            Console.WriteLine($"Order {orderStatu.Order.OrderId} line {orderStatu.LineNum}: {orderStatu.Status} at {orderStatu.Timestamp}");
        }
    }
}
