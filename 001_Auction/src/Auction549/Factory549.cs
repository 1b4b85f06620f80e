using Auction.Auction585;
using Auction.AuctionWin;

namespace Auction.Auction549
{
    /// <summary>
    /// Auction type 549: the 585 auction with its own trading form and control panel.
    /// </summary>
    public class Factory549 : Factory585
    {
        public override string Id()
        {
            return "549";
        }

        public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles)
        {
            return new TorgForm549();
        }

        public override TorgControlPanel GetTorgControlPanel(TorgView view, LotControl control)
        {
            return new TorgControlPanel549(view, control);
        }
    }
}
