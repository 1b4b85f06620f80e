using System.Runtime.CompilerServices;

namespace Auction.Auction67
{
    /// <summary>
    /// Every lot message override in this class returns null, so each message lookup through this
    /// type yields null rather than text.
    /// </summary>
    public class Subtitles67 : LotMessages
    {
        public Subtitles67(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
        {
        }

        /// <summary>
        /// NoInlining keeps each override a separate call, so it still appears as its own frame in
        /// stack traces and profiles.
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
        /// The offer to the arendator has its own override, apart from the price accepted and not
        /// accepted messages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgOfferToArendator()
        {
            return null;
        }

        /// <summary>
        /// The price outcomes reported by the arendator and the general price outcomes are separate
        /// overrides, so each can be given different text.
        /// </summary>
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
        /// Trade start, finish and cancel each have their own override, so every lot state change
        /// can carry distinct text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetMsgLotTradeBegan()
        {
            return null;
        }
    }
}
