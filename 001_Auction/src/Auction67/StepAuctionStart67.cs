/*
 * Adds an ИП checkbox column to the start step's bidder grid. Clicking that column commits the
 * edit and rebuilds the bidder list, and a formatting handler looks up the row being drawn.
 */
using System;
using System.Windows.Forms;
using Auction.AuctionWin;

namespace Auction.Auction67
{
    public class StepAuctionStart67 : StepAuctionStart
    {
        DataGridViewCheckBoxColumn ИП;
        public StepAuctionStart67() : base()
        {
            ИП = new DataGridViewCheckBoxColumn();
            ИП.Name = "ИП";
            // The column is added after the base constructor has built BiddersListGrid.
            BiddersListGrid.Columns.Add(ИП);
            BiddersListGrid.CellClick += BiddersListGrid_CellClick;
            BiddersListGrid.CellFormatting += BiddersListGrid_CellFormatting;
        }
        private void BiddersListGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a checkbox leaves the cell in edit mode, so EndEdit commits the value
            // before RefreshBidders reads the grid state.
            if (e.ColumnIndex == BiddersListGrid.Columns["ИП"].Index)
            {
                BiddersListGrid.EndEdit();
                RefreshBidders();
            }
        }
        private void BiddersListGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells report row index -1, which has no row to fetch.
            if (e.RowIndex < 0)
                return;
            DataGridView тд = (DataGridView)sender;
            DataGridViewRow с = тд.Rows[e.RowIndex];
        }
    }
}
