using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace Auction.AuctionPlus.SellConstStep {
    /// <summary>
    /// Bid control panel used once a Dutch lot has reached the fixed-step stage.
    /// </summary>
    public class TorgControlPanelSellConstStep : Auction.AuctionWin.TorgControlPanel {

        const string manual = "Ввести вручную...";

        List<ToolStripSplitButton> btnBids = new List<ToolStripSplitButton>();
        decimal step = 0;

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
        /// given count keep their earlier text and visibility.
        /// </summary>
        override public void SetAditionalPrices(decimal[] prices) {
            int count = prices.Length;
            if (count > 5) count = 5;

            // btnBids must already hold at least count buttons, or indexing throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < count; i++) {
                btnBids[i].Text = (Lot.GetCost(prices[i]));
                btnBids[i].Visible = true;
            }
        }
        /// <summary>
        /// Choosing a bidder from the drop-down copies its text, passed through chcekCost, into the
        /// bid box. The lambda captures this item, so each menu entry fills in its own text.
        /// </summary>
        override public void AddBiddersListItem(string value) {
            ToolStripMenuItem item = new ToolStripMenuItem(value);
            item.Click += new EventHandler(delegate(object c, EventArgs d) {
                tsTextBoxBid.Text = chcekCost(item.Text);
            });
            tsBiddersList.Items.Add(item);
        }
    }
}
