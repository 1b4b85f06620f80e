using System;
using System.Windows.Forms;
using System.Drawing;
using CommonUtils.Localization;
using Auction.Auction585;
using Auction.AuctionPlus.SellDutch;
using Auction.AuctionWin;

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
        /// Bid-entry panel: the price box with the Спросить and Отменить buttons.
        /// </summary>
        private PricePanel DavalecPanel;
        private YesNoPanel YesNoPanel;
        private Panel NepreryvPanel;
        private Panel ResultPanel;

        /// <summary>
        /// A panel with a price box.
        /// </summary>
        private class PricePanel : Panel
        {
            public readonly TextBox PriceTextBox = new TextBox { Location = new Point(8, 8), Width = 130 };

            public PricePanel()
            {
                Controls.Add(PriceTextBox);
            }
        }

        public TorgControlPanel549(TorgView view, LotControl control) : base(view, control)
        {
            DavalecPanel = new PricePanel { Dock = DockStyle.Right, Width = 150 };
            YesNoPanel = new YesNoPanel { Dock = DockStyle.Right, Width = 150 };
            NepreryvPanel = new Panel { Dock = DockStyle.Right, Width = 100 };
            ResultPanel = new Panel { Dock = DockStyle.Right, Width = 100, Visible = false };
            BidderSelectorPanel = new YesNoPanel();
            Button ask = new Button { Text = "Спросить", Location = new Point(8, 40), Width = 130 };
            ask.Click += Спросить_Click;
            Button cancel = new Button { Text = "Отменить", Location = new Point(8, 72), Width = 130 };
            cancel.Click += Отменить_Click;
            DavalecPanel.Controls.Add(ask);
            DavalecPanel.Controls.Add(cancel);
            Controls.AddRange(new Control[] { DavalecPanel, YesNoPanel, NepreryvPanel, ResultPanel, BidderSelectorPanel });
            Width = 1140;
        }

        private void SetYesNoButtonText(string text)
        {
            YesNoPanel.bAgree.Text = text;
        }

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
