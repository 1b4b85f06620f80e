using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Auction.AuctionWin;
using CommonUtils;

namespace Auction.AuctionPlus.SellConstStep {
    /// <summary>
    /// Bid control panel used once a Dutch lot has reached the fixed-step stage.
    /// </summary>
    public class TorgControlPanelSellConstStep : Auction.AuctionWin.TorgControlPanel {

        const string manual = "Ввести вручную...";

        List<ToolStripSplitButton> btnBids = new List<ToolStripSplitButton>();

        /// <summary>
        /// Buttons of the Dutch phase, whose action no code names: shown on the Dutch panel only.
        /// </summary>
        protected readonly ToolStripButton tsButtonSetStep = new ToolStripButton("Шаг") { Visible = false },
            tsButtonSetMinCost = new ToolStripButton("Мин. цена") { Visible = false },
            tsButtonSetCurCost = new ToolStripButton("Текущая цена") { Visible = false },
            tsButtonBeforeEnd = new ToolStripButton("До окончания") { Visible = false },
            tsButtonFallOut = new ToolStripButton("Выбыл") { Visible = false };
        private readonly ToolStripButton tsButtonCancel = new ToolStripButton("Отмена");
        /// <summary>The bid typed by hand.</summary>
        private readonly ToolStripTextBox tsTextBoxBid = new ToolStripTextBox { AutoSize = false, Width = 80 };
        private readonly ToolStripButton tsButtonAccept = new ToolStripButton("Принять");
        /// <summary>The prices bid so far; one chosen goes into the bid box.</summary>
        private readonly ContextMenuStrip tsBiddersList = new ContextMenuStrip();

        /// <summary>
        /// Accept takes the typed bid for the bidder whose number is entered, cancel undoes the
        /// last bid, and each of the five suggested price buttons takes its price.
        /// </summary>
        public TorgControlPanelSellConstStep(TorgView view, LotControl control) : base(view, control) {
            tsButtonAccept.Click += delegate {
                decimal price;
                if (decimal.TryParse(tsTextBoxBid.Text, NumberStyles.Number, MyApp.CI, out price))
                    AcceptPrice(price);
            };
            tsButtonCancel.Click += new EventHandler(this.bUndo_Click);
            toolStrip2.Items.AddRange(new ToolStripItem[] { tsButtonSetStep, tsButtonSetMinCost, tsButtonSetCurCost, tsButtonBeforeEnd, tsButtonFallOut,
                tsTextBoxBid, tsButtonAccept, tsButtonCancel, new ToolStripDropDownButton("Ставки") { DropDown = tsBiddersList } });
            for (int i = 0; i < 5; i++) {
                ToolStripSplitButton button = new ToolStripSplitButton { Visible = false };
                button.ButtonClick += delegate { AcceptPrice(decimal.Parse(PlainCost(button.Text), MyApp.CI)); };
                button.DropDownItems.Add(manual, null, delegate { tsTextBoxBid.Text = PlainCost(button.Text); });
                btnBids.Add(button);
                toolStrip2.Items.Add(button);
            }
        }

        /// <summary>
        /// A price text as the plain number the bid box takes: "1 200,00 руб." gives "1200,00".
        /// </summary>
        private static string PlainCost(string cost) {
            return new string(cost.Where(c => char.IsDigit(c) || c == ',').ToArray());
        }

        /// <summary>
        /// Hides every Dutch-phase control, so only the fixed-step bid buttons and the bidder list
        /// stay in use.
        /// </summary>
        override public void ResetConrol() {            
            tsButtonSetStep.Visible = false;
            tsButtonSetMinCost.Visible = false;
            tsButtonSetCurCost.Visible = false;
            tsButtonBeforeEnd.Visible = false;
            tsButtonFallOut.Visible = false;
            tsButtonCancel.Visible = false;
            tsTextBoxBid.Visible = false;
            tsButtonAccept.Visible = false;
        }
        /// <summary>
        /// At most five suggested prices are shown; extra values are dropped. Buttons beyond the
        /// given count are hidden.
        /// </summary>
        override public void SetAditionalPrices(decimal[] prices) {
            int count = prices.Length;
            if (count > 5) count = 5;

            for (int i = 0; i < count; i++) {
                btnBids[i].Text = (Lot.GetCost(prices[i]));
                btnBids[i].Visible = true;
            }
            for (int i = count; i < btnBids.Count; i++)
                btnBids[i].Visible = false;
        }
        /// <summary>
        /// Choosing a bidder from the drop-down copies its text, passed through PlainCost, into the
        /// bid box. The lambda captures this item, so each menu entry fills in its own text.
        /// </summary>
        override public void AddBiddersListItem(string value) {
            ToolStripMenuItem item = new ToolStripMenuItem(value);
            item.Click += new EventHandler(delegate(object sender, EventArgs e) {
                tsTextBoxBid.Text = PlainCost(item.Text);
            });
            tsBiddersList.Items.Add(item);
        }
    }
}
