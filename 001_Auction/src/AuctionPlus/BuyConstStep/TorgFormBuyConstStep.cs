using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Auction.AuctionWin;

namespace Auction.AuctionPlus.BuyConstStep
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class TorgFormBuyConstStep : TorgForm
    {
        public TorgFormBuyConstStep(Lot lot, bool disableSubtitles) : base(lot, disableSubtitles)
        {
        }

        /// <summary>
        /// The step and percent arguments are ignored here; this variant shows no step.
        /// </summary>
        public override void SetCurrentStep(Decimal value, Decimal percent)
        {
        }

        /// <summary>
        /// Intentionally empty: this variant shows no additional prices.
        /// </summary>
        public override void SetAditionalPrices(decimal[] values)
        {
        }
    }
}
