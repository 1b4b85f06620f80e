using System.Runtime.CompilerServices;

namespace Auction.Auction808
{
    /// <summary>
    /// Every lot message override here returns null, so each lookup through this type yields null.
    /// </summary>
    public class ShortMessages808 : LotMessages
    {
        public ShortMessages808(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
        {
        }

        /// <summary>
        /// NoInlining keeps each override a distinct call that still appears in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgNothing()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgBidRolledBack()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgMinimalStepValueReached()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgLotTradeCanceled()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgStepValueChanged()
        {
            return null;
        }

        /// <summary>
        /// The arendator offer and its accept and reject results are separate overrides from the
        /// general price results below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgOfferToArendator()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgPriceNotAcceptedByArendator()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgPriceAcceptedByArendator()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgPriceNotAccepted()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgPriceAccepted()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgNewPriceAnnounced()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgLotTradeFinished()
        {
            return null;
        }

        /// <summary>
        /// Start, finish and cancel each have their own override, which lets subclasses replace
        /// them one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgLotTradeBegan()
        {
            return null;
        }
    }
}
