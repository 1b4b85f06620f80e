/*
 * Supplies auction type 808 on top of the 585 factory, with its own lot control and message texts;
 * everything else comes from the 585 factory.
 */
using Auction.Auction585;

namespace Auction.Auction808
{
    /// <summary>
    /// Auction type 808: the 585 auction with its own lot control and messages.
    /// </summary>
    public class Factory808 : Factory585
    {
        public override string Id()
        {
            return "808";
        }

        public override LotControl GetLotControl(Lot lot)
        {
            return new LotControl808(lot);
        }

        /// <summary>
        /// Both subtitles and short messages come from ShortMessages808, so the trading form and
        /// the logs take their texts from one class.
        /// </summary>
        public override LotMessages GetSubtitles(LotAction action, Lot lot, int firstBidder)
        {
            return new ShortMessages808(action, lot, firstBidder);
        }

        public override LotMessages GetShortMessages(LotAction action, Lot lot, int firstBidder)
        {
            return new ShortMessages808(action, lot, firstBidder);
        }
    }
}
