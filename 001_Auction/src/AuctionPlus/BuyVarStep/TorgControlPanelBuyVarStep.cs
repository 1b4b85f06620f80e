using Auction.AuctionPlus;
using System.Windows.Forms;

namespace Auction.AuctionPlus.BuyVarStep
{
    /// <summary>
    /// Adds nothing to the base panel; the status strip is passed straight to the base constructor.
    /// </summary>
    public class TorgControlPanelBuyVarStep : Auction.AuctionWin.TorgControlPanel
    {
        public TorgControlPanelBuyVarStep(StatusStrip statusStrip) : base(statusStrip)
        { }
    }
}
