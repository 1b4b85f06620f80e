/*
 * A DataSet named "AuctionData" whose two tables are built in code: Lot, with typed LotRow rows
 * and typed accessors, and Bidder, a plain table read by column name. The constructor adds both
 * tables to Tables, so anything that loads or saves the DataSet carries both. The Lot columns are
 * declared in LotDataTable's own constructor, and the array columns hold the extra values some
 * auction types need beyond price and step.
 */
using System;
using System.Data;

namespace Auction
{
    /// <summary>
    /// The auction's data: its lots and its bidders. An auction file (.adb) holds it as DataSet
    /// XML.
    /// </summary>
    public class AuctionData : DataSet
    {
        /// <summary>
        /// Kept as a field so callers reach the typed table without looking it up in Tables by
        /// name.
        /// </summary>
        public readonly LotDataTable Lot = new LotDataTable();
        /// <summary>
        /// Bidder has no row class of its own, so its values are read through the column names set
        /// below.
        /// </summary>
        public readonly DataTable Bidder = new DataTable("Bidder");

        public AuctionData() : base("AuctionData")
        {
            Tables.Add(Lot);
            Bidder.Columns.Add("BidderID", typeof(int));
            Bidder.Columns.Add("FirstName", typeof(string));
            Bidder.Columns.Add("LastName", typeof(string));
            Bidder.Columns.Add("MiddleName", typeof(string));
            Bidder.Columns.Add("CompanyName", typeof(string));
            Tables.Add(Bidder);
        }

        /// <summary>
        /// These overrides make every row the table creates a LotRow, which the factories'
        /// GetLot(data, lotRow) relies on.
        /// </summary>
        public class LotDataTable : DataTable
        {
            public LotDataTable() : base("Lot")
            {
                Columns.Add("LotID", typeof(int));
                Columns.Add("LotName", typeof(string));
                Columns.Add("LotDescription", typeof(string));
                Columns.Add("MinOffer", typeof(decimal));
                Columns.Add("Step", typeof(decimal));
                Columns.Add("MaxBidderCount", typeof(int));
                // Values kept for the auction types that need more than the price and step.
                Columns.Add("DecimalValues", typeof(decimal[]));
                Columns.Add("DecimalValues1", typeof(decimal[]));
                Columns.Add("DecimalValues2", typeof(decimal[]));
                Columns.Add("DateTimeValues", typeof(DateTime[]));
                Columns.Add("IntValues", typeof(int[]));
                Columns.Add("IntValues1", typeof(int[]));
                Columns.Add("IntValues2", typeof(int[]));
            }

            protected override Type GetRowType()
            {
                return typeof(LotRow);
            }

            /// <summary>
            /// DataTable calls this for each new row, including rows made when data is loaded, so
            /// all of them are LotRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LotRow(builder);
            }
        }

        /// <summary>
        /// Each getter casts the cell straight to its type, so reading a column that holds DBNull
        /// throws InvalidCastException; the value has to be set before it is read.
        /// </summary>
        public class LotRow : DataRow
        {
            /// <summary>
            /// Internal, so outside this assembly rows come only from the table's
            /// NewRowFromBuilder.
            /// </summary>
            internal LotRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string LotName
            {
                get { return (string)this["LotName"]; }
                set { this["LotName"] = value; }
            }

            public string LotDescription
            {
                get { return (string)this["LotDescription"]; }
                set { this["LotDescription"] = value; }
            }

            public decimal MinOffer
            {
                get { return (decimal)this["MinOffer"]; }
                set { this["MinOffer"] = value; }
            }

            public decimal Step
            {
                get { return (decimal)this["Step"]; }
                set { this["Step"] = value; }
            }

            /// <summary>
            /// The array columns have getters only; the array is given when the row is filled.
            /// </summary>
            public decimal[] DecimalValues
            {
                get { return (decimal[])this["DecimalValues"]; }
            }

            public decimal[] DecimalValues1
            {
                get { return (decimal[])this["DecimalValues1"]; }
            }

            public decimal[] DecimalValues2
            {
                get { return (decimal[])this["DecimalValues2"]; }
            }

            public DateTime[] DateTimeValues
            {
                get { return (DateTime[])this["DateTimeValues"]; }
            }

            public int[] IntValues
            {
                get { return (int[])this["IntValues"]; }
            }

            public int[] IntValues1
            {
                get { return (int[])this["IntValues1"]; }
            }

            public int[] IntValues2
            {
                get { return (int[])this["IntValues2"]; }
            }
        }
    }
}
