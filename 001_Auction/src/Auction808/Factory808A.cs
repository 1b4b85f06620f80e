
/*
 * Auction type 808A keeps the 808 factory's behaviour except for its lot control and messages.
 * Subtitles and short messages both come from ShortMessages808A.
 */
namespace Auction.Auction808
{
    /// <summary>
    /// Auction type 808A: the 808 auction with its A lot control and messages.
    /// </summary>
    public class Factory808A : Factory808
    {
        public override string Id()
        {
            return "808A";
        }

        public override LotControl GetLotControl(Lot lot)
        {
            return new LotControl808A(lot);
        }

        /// <summary>
        /// TorgView reads this object's Title for the trading form and the short messages' Subtitle
        /// for both logs.
        /// </summary>
        public override LotMessages GetSubtitles(LotAction action, Lot lot, int firstBidder)
        {
            return new ShortMessages808A(action, lot, firstBidder);
        }

        public override LotMessages GetShortMessages(LotAction action, Lot lot, int firstBidder)
        {
            return new ShortMessages808A(action, lot, firstBidder);
        }
    }
}
