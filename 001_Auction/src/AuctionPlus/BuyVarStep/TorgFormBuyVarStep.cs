/*
 * Form for this trading mode that passes the lot and the subtitle flag to TorgForm and overrides
 * two of its setters with calls that do nothing.
 */
using Auction.AuctionPlus;

namespace Auction.AuctionPlus.BuyVarStep
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class TorgFormBuyVarStep : Auction.AuctionWin.TorgForm
    {
        public TorgFormBuyVarStep(Lot lot, bool disableSubtitles) : base(lot, disableSubtitles)
        {
        }

        public override void SetCurrentStep(decimal value, decimal percent)
        {
        }

        public override void SetSecondPlaceBidder(string name, string price)
        {
        }
    }
}
