namespace Auction.AuctionPlus.SellDutch {
    /// <summary>
    /// The lot control of both phases of the combined auction: the core control.
    /// </summary>
    public class LotControlSellDutch : LotControl {
        public LotControlSellDutch(Lot lot) : base(lot) {
        }
    }
}
