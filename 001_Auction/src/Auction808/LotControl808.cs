using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Auction.AuctionWin;
using CommonUtils;

namespace Auction.Auction808
{
    /// <summary>
    /// Each override below has an empty body or returns null, so accepted and rejected prices
    /// change nothing on this panel.
    /// </summary>
    public class LotControl808 : LotControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PriceNotAccepted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PriceAccepted(int bidder, decimal price)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void UpdateControls()
        {
        }

        /// <summary>
        /// This is virtual so that subclasses can supply their own result text. LotControl808A
        /// overrides it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual string GetResultMessage()
        {
            return null;
        }

        /// <summary>
        /// This is private, so it cannot be overridden, and nothing shown calls it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowVoteState(decimal priceLevel, int votesAgainst)
        {
        }
    }
}
