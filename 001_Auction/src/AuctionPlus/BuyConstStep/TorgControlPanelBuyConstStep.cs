using System;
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

        public TorgControlPanelBuyConstStep(TorgView view, LotControl control) : base(view, control)
        {
            toolStrip2.Items.Add(new ToolStripButton(IMPUT_BY_HAND, null, SetPrice_Click));
        }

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

        /// <summary>
        /// The price typed in EnterPrice is taken for the bidder whose number is entered, whether
        /// or not it is the current price raised by one step; Cancel takes none.
        /// </summary>
        void SetPrice_Click(object sender, EventArgs e)
        {
            using (EnterPrice dialog = new EnterPrice())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    AcceptPrice(dialog.fPrice.Value);
            }
        }
        #endregion

    }
}
