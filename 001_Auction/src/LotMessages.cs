namespace Auction
{
    /// <summary>
    /// Texts that an auction type shows for a lot event: each kind of message has its GetMsg
    /// method, which the types override for the actions they have a text for; null means none.
    /// </summary>
    public class LotMessages
    {
        public LotAction Action { get; private set; }
        public Lot Lot { get; private set; }

        public LotMessages()
        {
        }

        public LotMessages(LotAction action, Lot lot, int firstBidder)
        {
            Action = action;
            Lot = lot;
        }

        /// <summary>
        /// Texts given whole: the title goes to the trading form, the subtitle to the logs.
        /// </summary>
        public LotMessages(string title, string subtitle)
        {
            Title = title;
            Subtitle = subtitle;
        }

        public string Title { get; private set; }
        public string Subtitle { get; private set; }

        /// <summary>
        /// The message of the kind that the lot event names, for this message's action.
        /// </summary>
        public string GetMessage(LotAction lotEvent)
        {
            switch (lotEvent)
            {
                case LotAction.LotInit:
                    return GetMsgLotTradeBegan();
                case LotAction.BidPriceAccepted:
                    return GetMsgPriceAccepted();
                case LotAction.BidPriceNotAccepted:
                    return GetMsgPriceNotAccepted();
                case LotAction.NewPriceAnnounced:
                    return GetMsgNewPriceAnnounced();
                case LotAction.StepChange:
                    return GetMsgStepValueChanged();
                case LotAction.RestartLot:
                    return GetMsgBidRolledBack();
                case LotAction.LotEnd:
                    return GetMsgLotTradeFinished();
                default:
                    return GetMsgNothing();
            }
        }

        protected virtual string GetMsgNothing() { return null; }
        protected virtual string GetMsgBidRolledBack() { return null; }
        protected virtual string GetMsgNewPriceAnnounced() { return null; }
        protected virtual string GetMsgMinimalStepValueReached() { return null; }
        protected virtual string GetMsgZeroReached() { return null; }
        protected virtual string GetMsgLotTradeCanceled() { return null; }
        /// <summary>
        /// A format: {0} is the wording of the change, {1} its size.
        /// </summary>
        protected virtual string GetMsgStepValueChanged() { return "{0} Изменение шага: {1}"; }
        protected virtual string GetMsgOfferToArendator() { return null; }
        protected virtual string GetMsgPriceNotAcceptedByArendator() { return null; }
        protected virtual string GetMsgPriceAcceptedByArendator() { return null; }
        protected virtual string GetMsgPriceNotAccepted() { return null; }
        protected virtual string GetMsgPriceAccepted() { return null; }
        protected virtual string GetMsgLotTradeFinished() { return null; }
        protected virtual string GetMsgLotTradeBegan() { return null; }
    }
}
