/*
 * Custom cell and column types for auction grids: the text box cell paints its border exactly as
 * the base cell does, the button cell leaves its border out in two columns, and the column type
 * adds nothing to its base.
 */
using System.Windows.Forms;
using System.Drawing;
using CommonUtils;
using Auction.CommonUtils;

namespace Auction.AuctionWin.GridCells
{
    internal class AuctionTextBoxCell : DataGridViewTextBoxCell
    {
        protected override void  PaintBorder(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle bounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
        {
 	        base.PaintBorder(graphics, clipBounds, bounds, cellStyle, advancedBorderStyle);
        }
    }

    internal class AuctionButtonCell : DataGridViewButtonCell
    {
        protected override void  PaintBorder(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle bounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
        {
            // The border is drawn only outside the columns at ColRef.TimeLeft and ColRef.LotState,
            // so buttons there show no frame.
            if (ColumnIndex!=ColRef.TimeLeft&&ColumnIndex!=ColRef.LotState)
                base.PaintBorder(graphics, clipBounds, bounds, cellStyle, advancedBorderStyle);          
        }
    }

    internal class AuctionTextBoxColumn : DataGridViewTextBoxColumn
    {
    }
}
