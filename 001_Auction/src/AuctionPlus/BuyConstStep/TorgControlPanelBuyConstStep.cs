using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Auction.AuctionWin;

namespace Auction.AuctionPlus.BuyConstStep
{
    /// <summary>
    /// Panel for a buying auction with a fixed price step.
    /// </summary>
    public class TorgControlPanelBuyConstStep : TorgControlPanel
    {
        private const string IMPUT_BY_HAND = "Ввести вручную...";
        private List<ToolStripSplitButton> splitButtonsList;
        decimal privateStepValue;

        public override void ResetConrol()
        {
        }

        public override void SetAditionalPrices(decimal[] prices)
        {
        }

        public override void AddBiddersListItem(string value)
        {

        }
        #region handlers

        void SetPrice_Click(object sender, EventArgs e)
        {
            // The entered value is read back through GetCurValue, not from this call's result.
            DialogResult result = EnterPriceDialog(0, 0);
            if (result == DialogResult.OK && AuctionSettings.ClientForm != null)
            {
                decimal stepValue = GetStepValue();
                // A typed price equal to the current price plus exactly one step is sent as a
                // plain confirmation. Any other price is sent as a change by its difference from
                // the current price, so 100 with step 5 and typed 120 sends 20.
                if (AuctionSettings.ClientForm.CurrentPrice + stepValue == GetCurValue())
                    OnChangePrice(ChangePriceEventType.SignOnly, GetCurValue());
                else
                    OnChangePrice(ChangePriceEventType.SetPriceCurrStep, GetCurValue() - AuctionSettings.ClientForm.CurrentPrice);
            }
        }
        #endregion

    }
}
