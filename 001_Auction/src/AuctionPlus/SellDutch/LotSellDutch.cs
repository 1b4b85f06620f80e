using System;

namespace Auction.AuctionPlus.SellDutch {
    [Serializable]
    public class LotSellDutch : Lot {

        /// <summary>
        /// What has been settled for the lot; a new lot is in its Dutch phase.
        /// </summary>
        public LotState2Enum LotState2 { get; set; }

        /// <summary>
        /// The base constructor fills the name, the minimum price and the step from lotRow.
        /// </summary>
        public LotSellDutch(AuctionData data, AuctionData.LotRow lotRow) : base(data, lotRow) {
        }
    }
}
