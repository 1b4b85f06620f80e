/*
 * Short message texts for Auction808 lots, built on LotMessages by overriding thirteen getters,
 * one per lot event: trade begun, finished or canceled, new price announced, price accepted or
 * not, the arendator offer and its answer, step value changed, minimal step reached, a rolled-back
 * bid and no action. Each override returns null and no state is added, so every one of these
 * events yields null from this class.
 */
namespace Auction.Auction808
{
    public class ShortMessages808 : LotMessages
    {
        /// <summary>
        /// Forwards its arguments to LotMessages unchanged.
        /// </summary>
        public ShortMessages808(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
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
