/*
 * Supplies the message texts for a lot's events in this trading mode, and every one of its eleven
 * LotMessages overrides returns null, so no event gets a short text here. The base class receives
 * the action, the lot and the first bidder number, and any use of a null text is decided there.
 */
using Auction.AuctionPlus;

namespace Auction.AuctionPlus.BuyVarStep
{
    public class ShortMessagesBuyVarStep : LotMessages
    {
        /// <summary>
        /// Passes all three arguments through unchanged; this class keeps no state of its own.
        /// </summary>
        public ShortMessagesBuyVarStep(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
        {
        }

        protected override string GetMsgNothing()
        {
            return null;
        }

        protected override string GetMsgZeroReached()
        {
            return null;
        }

        protected override string GetMsgBidRolledBack()
        {
            return null;
        }

        protected override string GetMsgMinimalStepValueReached()
        {
            return null;
        }

        protected override string GetMsgLotTradeCanceled()
        {
            return null;
        }

        protected override string GetMsgStepValueChanged()
        {
            return null;
        }

        protected override string GetMsgPriceNotAccepted()
        {
            return null;
        }

        protected override string GetMsgPriceAccepted()
        {
            return null;
        }

        protected override string GetMsgNewPriceAnnounced()
        {
            return null;
        }

        protected override string GetMsgLotTradeFinished()
        {
            return null;
        }

        protected override string GetMsgLotTradeBegan()
        {
            return null;
        }
    }
}
