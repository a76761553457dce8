/*
 * Holds one order header. It carries the customer and delivery address IDs, order number and date,
 * who placed it, delivery place, transport, transporter and broker, and the discount, taxable,
 * gross and net amounts. It also holds total quantity, notes, dispatch date and two print flags.
 * The lines are OrderBookDetailV2 objects kept in OrderDetails, each pointing back through
 * OrderBookID. Totals are stored values rather than computed from the lines, so they change only
 * when a caller sets them.
 */
namespace BellaLix.Business.Models
{
    using System.Collections.Generic;
    using System;

    public class OrderBook
    {
        public int OrderID { get; set; }

        public int CustomerID { get; set; }

        public int CustomerAddressID { get; set; }

        public string OrderNo { get; set; }

        public DateTime OrderDate { get; set; }

        public string OrderBy { get; set; }

        public string DeliveredAt { get; set; }

        public int TransportType { get; set; }

        public double DiscountPercent { get; set; }

        public double DiscountAmount { get; set; }

        public double TaxableAmount { get; set; }

        public double GrossAmount { get; set; }

        public double NetAmount { get; set; }

        public int TotalQuantity { get; set; }

        /// <summary>
        /// Starts as a new empty list, so it is not null after construction.
        /// </summary>
        public List<OrderBookDetailV2> OrderDetails { get; set; }

        public int Transporter { get; set; }

        public int Broker { get; set; }

        public string Notes { get; set; }

        public DateTime DispatchDate { get; set; }

        public bool PrintRate { get; set; }

        public bool PrintMRP { get; set; }

        /// <summary>
        /// Zeroes numbers, empties strings, sets OrderDate and DispatchDate to DateTime.MinValue,
        /// sets both print flags to false and gives OrderDetails a new list.
        /// </summary>
        public OrderBook()
        {
            OrderID = 0;
            CustomerID = 0;
            CustomerAddressID = 0;
            OrderNo = "";
            OrderDate = DateTime.MinValue;
            OrderBy = "";
            DeliveredAt = "";
            TransportType = 0;
            Transporter = 0;
            DiscountPercent = 0;
            DiscountAmount = 0;
            TaxableAmount = 0;
            GrossAmount = 0;
            NetAmount = 0;
            TotalQuantity = 0;
            OrderDetails = new List<OrderBookDetailV2>();
            Broker = 0;
            Notes = "";
            DispatchDate = DateTime.MinValue;
            PrintRate = false;
            PrintMRP = false;
        }
    }
}
