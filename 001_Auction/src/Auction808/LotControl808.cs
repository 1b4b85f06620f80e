namespace Auction.Auction808
{
    /// <summary>
    /// The price and update overrides pass on to the base control, so accepted and rejected
    /// prices are handled as in every auction; the result message is null.
    /// </summary>
    public class LotControl808 : LotControl
    {
        public LotControl808(Lot lot) : base(lot)
        {
        }

        public override void PriceNotAccepted()
        {
            base.PriceNotAccepted();
        }

        public override void PriceAccepted(int bidder, decimal price)
        {
            base.PriceAccepted(bidder, price);
        }

        protected override void UpdateControls()
        {
            base.UpdateControls();
        }

        /// <summary>
        /// This is virtual so that subclasses can supply their own result text. LotControl808A
        /// overrides it.
        /// </summary>
        protected virtual string GetResultMessage()
        {
            return null;
        }

        /// <summary>
        /// This is private, so it cannot be overridden, and nothing shown calls it.
        /// </summary>
        private void ShowVoteState(decimal priceLevel, int votesAgainst)
        {
        }
    }
}
