using System;

using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Auction.AuctionPlus.SellDutch {
    [Serializable]
    public class LotSellDutch : Lot {
        
        /// <summary>
        /// The base constructor takes the auction and lot id from data and lotRow. The lot is then
        /// filled in three steps: initialise, copy the table fields, then load the bids into Bids.
        /// </summary>
        public LotSellDutch(AuctionData data, AuctionData.LotRow lotRow) : base(data.Auction, lotRow.Id, false) {
            InitializeLot(data);

            FillLotFromTables(data, lotRow);

            FillLotFromCSBidsTable(data, lotRow, Bids);
        }
    }
}
