using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Auction.AuctionWin;
using Auction.AuctionCore;
using Auction.CommonObjects;

namespace Auction.AuctionPlus.BuyConstStep
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class TorgFormBuyConstStep : TorgForm
    {
        public override void SetCurrentStep(Decimal value, Decimal percent)
        {
            // The step and percent arguments are ignored here; only the bidders display is
            // refreshed.
            this.SetCurrentBidders(curBidders);
        }

        /// <summary>
        /// Intentionally empty: this variant shows no additional prices.
        /// </summary>
        public override void SetAditionalPrices(decimal[] values)
        {
        }
    }
}
