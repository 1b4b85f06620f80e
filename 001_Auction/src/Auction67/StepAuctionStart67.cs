using System;
using System.Linq;
using System.Windows.Forms;
using Auction.Domain;
using Auction.AuctionWin;
using _67KorpusObjects;
using System.Runtime.CompilerServices;

namespace Auction.Auction67
{
    public class StepAuctionStart67 : StepAuctionStart
    {
        /// <summary>
        /// Checkbox column used to mark participants at auction start; it is looked up by the name
        /// "ИП".
        /// </summary>
        DataGridViewCheckBoxColumn ИП;
        [MethodImpl (MethodImplOptions.NoInlining)]
        public StepAuctionStart67() : base()
        {
            ИП = new DataGridViewCheckBoxColumn();
            ИП.Name = "ИП";
            dataGridView1.Columns.Add(ИП);
            dataGridView1.CellClick += dataGridView1_CellClick;
            dataGridView1.CellFormatting += dataGridView1_CellFormatting;
        }
        [MethodImpl (MethodImplOptions.NoInlining)]
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a checkbox leaves the cell in edit mode, so EndEdit commits the value
            // before RefreshStateOfControls reads the grid state.
            if (e.ColumnIndex == dataGridView1.Columns["ИП"].Index)
            {
                dataGridView1.EndEdit();
                RefreshStateOfControls();
            }
        }
        [MethodImpl (MethodImplOptions.NoInlining)]
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView тд = (DataGridView)sender;
            DataGridViewRow с = тд.Rows[e.RowIndex];
        }
    }
}
