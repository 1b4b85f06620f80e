/*
 * Auction67 form built on TorgForm; it passes the lot and subtitle flag to the base and makes the
 * current-step and second-place bidder setters do nothing.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Auction.AuctionWin;

namespace Auction.Auction67
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class TorgForm67 : TorgForm
    {
        public TorgForm67(Lot lot, bool disableSubtitles) : base(lot, disableSubtitles)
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
