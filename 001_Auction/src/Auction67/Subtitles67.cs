/*
 * Supplies the Auction67 subtitle texts by deriving from LotMessages and overriding thirteen of
 * its message getters, one per lot event, from trade start through price announcements,
 * acceptance, arendator offers, step changes and rollback to cancellation or finish. Every
 * override returns null and the class keeps no fields of its own, so each of these events yields
 * null from this class.
 */
namespace Auction.Auction67
{
    public class Subtitles67 : LotMessages
    {
        /// <summary>
        /// Hands the action, lot and first bidder to LotMessages unchanged; nothing is stored here.
        /// </summary>
        public Subtitles67(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
        {
        }

        protected override string GetMsgNothing()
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

        protected override string GetMsgOfferToArendator()
        {
            return null;
        }

        protected override string GetMsgPriceNotAcceptedByArendator()
        {
            return null;
        }

        protected override string GetMsgPriceAcceptedByArendator()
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
