/*
 * Narrows ShortMessages808 by overriding four getters (price accepted or not, trade begun or
 * finished), each returning null; the other nine come from ShortMessages808, which also returns
 * null.
 */
namespace Auction.Auction808
{
    public class ShortMessages808A : ShortMessages808
    {
        public ShortMessages808A(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
        {
        }

        protected override string GetMsgPriceNotAccepted()
        {
            return null;
        }

        protected override string GetMsgPriceAccepted()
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
