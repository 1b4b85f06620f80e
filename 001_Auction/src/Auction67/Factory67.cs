/*
 * Supplies auction type 67 on top of the 585 factory by overriding the creation methods, so each
 * part the program asks for is the 67 variant: start page, subtitles and short messages, lot,
 * pricing state, lot control, trading form and control panel. Any member not overridden here still
 * comes from the 585 factory.
 */
using Auction.Auction585;
using Auction.AuctionWin;

namespace Auction.Auction67
{
    /// <summary>
    /// Auction type 67: the 585 auction with the investment offers of its own folder, a step of
    /// 2.5 % of the price and the arendator's answer.
    /// </summary>
    public class Factory67 : Factory585
    {
        public override string Id()
        {
            return "67";
        }

        public override StepAuctionStart GetStepAuctionStart()
        {
            return new StepAuctionStart67();
        }

        public override LotMessages GetSubtitles(LotAction action, Lot lot, int firstBidder)
        {
            return new Subtitles67(action, lot, firstBidder);
        }

        public override LotMessages GetShortMessages(LotAction action, Lot lot, int firstBidder)
        {
            return new ShortMessages67(action, lot, firstBidder);
        }

        /// <summary>
        /// Lot67 records the signed difference whenever CurrentStep is set to a new value, so a
        /// step lowered from 100 to 80 leaves -20.
        /// </summary>
        public override Lot GetLot(AuctionData data, AuctionData.LotRow lotRow)
        {
            return new Lot67(data, lotRow);
        }

        public override LotState GetLotState(Lot lot)
        {
            return new LotState67();
        }

        public override LotControl GetLotControl(Lot lot)
        {
            return new LotControl67(lot);
        }

        /// <summary>
        /// Unlike the 549 form, this form takes the lot and the subtitle switch.
        /// </summary>
        public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles)
        {
            return new TorgForm67(lot, disableSubtitles);
        }

        /// <summary>
        /// TorgControlPanel67 casts its control to LotControl67, so it depends on GetLotControl
        /// here returning that class.
        /// </summary>
        public override TorgControlPanel GetTorgControlPanel(TorgView view, LotControl control)
        {
            return new TorgControlPanel67(view, control);
        }
    }
}
