/*
 * Specializes LotControl for this auction variant. A refused price lowers the lot's StepN counter
 * instead of CurrentStep, and a refresh shows StepN and the additional prices in one batch.
 */
using System.Windows.Forms;

namespace Auction.Auction585
{
    public class LotControl585 : LotControl
    {
        public LotControl585(Lot lot) : base(lot)
        {
        }

        #region LotControl Implementation

        /// <summary>
        /// Unlike the base version, this raises no LotEvent and sends no step-change notice. It
        /// only lowers StepN by one and shows the new value.
        /// </summary>
        public override void PriceNotAccepted()
        {
            _lot.StepN --;
            SetStepN(_lot.StepN.ToString());
        }

        public override void PriceAccepted(int bidder, decimal price)
        {
            base.PriceAccepted(bidder, price);
        }

        /// <summary>
        /// Shows StepN where the base class shows CurrentStep. The batch calls keep the view
        /// controls disabled until every setter has run.
        /// </summary>
        protected override void UpdateControls()
        {
            BeginBatchUpdate();
            SetStartPrice(_lot.StartPrice);
            SetMinPrice(_lot.MinPrice);
            SetFirstStepPercent(_lot.FirstStepPercent);
            SetLastStepPercent(_lot.LastStepPercent);
            SetChangeStep(_lot.ChangeStep);
            SetStepN(_lot.StepN.ToString());
            _SetAditionalPrices(_lot.AditionalPrices);
            EndBatchUpdate();
        }
        #endregion

        /// <summary>
        /// Passes its argument unchanged to SetAditionalPrices.
        /// </summary>
        protected void _SetAditionalPrices(decimal[] prices)
        {
            SetAditionalPrices(prices);
        }
    }
}
