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
            YesNoPanel = new YesNoPanel { Dock = DockStyle.Right, Width = 230, Visible = false };
            YesNoPanel.toolStripCA.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            YesNoPanel.bAgree.Click += Да_Click;
            YesNoPanel.bDisAgree.Click += Отменить_Click;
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
        /// Asks about the price typed in the bid-entry box: shows only the yes/no panel and locks
        /// the price box.
        /// </summary>
        private void Спросить_Click(object sender, EventArgs e)
        {
            DavalecPanel.Visible = false;
            YesNoPanel.Visible = true;
            SetYesNoButtonText("Да".TranslateLatinToRus());
            DavalecPanel.PriceTextBox.Enabled = false;
            NepreryvPanel.Visible = false;
            ResultPanel.Visible = false;
        }

        /// <summary>
        /// Back to bid entry with the price box enabled; also the yes/no panel's "Нет".
        /// </summary>
        private void Отменить_Click(object sender, EventArgs e)
        {
            DavalecPanel.Visible = true;
            YesNoPanel.Visible = false;
            SetYesNoButtonText("Да".TranslateLatinToRus());
            DavalecPanel.PriceTextBox.Enabled = true;
            NepreryvPanel.Visible = false;
            ResultPanel.Visible = false;
        }

        /// <summary>
        /// The yes/no panel's "Да": the price asked about is taken for the bidder whose number is
        /// entered, and bid entry comes back. A price box that holds no number takes no bid.
        /// </summary>
        private void Да_Click(object sender, EventArgs e)
        {
            decimal price;
            if (decimal.TryParse(DavalecPanel.PriceTextBox.Text, out price))
                AcceptPrice(price);
            Отменить_Click(sender, e);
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
                DavalecPanel.Enabled = ДляАукциона;
                YesNoPanel.Enabled = ДляДаНетПанели;
            }
        }
    }
}
