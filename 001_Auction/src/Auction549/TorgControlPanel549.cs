using System;
using System.Windows.Forms;
using System.Drawing;
using CommonUtils;
using CommonUtils.Localization;
using Auction;
using Auction.Auction585;

namespace Auction.Auction549
{
    ///<summary>
    ///Панель открытого аукциона
    ///</summary>
    public class TorgControlPanel549 : TorgControlPanel585
    {
        /// <summary>
        /// Shown in place of DavalecPanel: EnableControls gives it the same location and size, so
        /// both panels occupy one spot.
        /// </summary>
        private YesNoPanel BidderSelectorPanel;

        /// <summary>
        /// Hides the bid-entry, yes/no and continuous panels, locks the price box and shows only
        /// the result panel; Отменить_Click does exactly the same.
        /// </summary>
        private void Спросить_Click(object sender, EventArgs e)
        {
            DavalecPanel.Visible = false;
            YesNoPanel.Visible = false;
            SetYesNoButtonText("Да".TranslateLatinToRus());
            DavalecPanel.PriceTextBox.Enabled = false;
            NepreryvPanel.Visible = false;
            ResultPanel.Visible = true;
        }

        private void Отменить_Click(object sender, EventArgs e)
        {
            DavalecPanel.Visible = false;
            YesNoPanel.Visible = false;
            SetYesNoButtonText("Да".TranslateLatinToRus());
            DavalecPanel.PriceTextBox.Enabled = false;
            NepreryvPanel.Visible = false;
            ResultPanel.Visible = true;
        }

        public override void EnableControls(bool ДляАукциона, bool ДляДаНетПанели)
        {
            base.EnableControls(ДляАукциона, ДляДаНетПанели);
            // The field may be unassigned here, and then the alignment step is skipped.
            if (BidderSelectorPanel != null)
            {
                // Runs after the base call so it copies DavalecPanel's final position and size.
                BidderSelectorPanel.Location = DavalecPanel.Location;
                BidderSelectorPanel.Size = DavalecPanel.Size;
            }
        }
    }
}
