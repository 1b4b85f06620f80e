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
        public readonly LotDataTable Lot = new LotDataTable();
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
            }

            protected override Type GetRowType()
            {
                return typeof(LotRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LotRow(builder);
            }
        }

        public class LotRow : DataRow
        {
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
        }
    }
}
