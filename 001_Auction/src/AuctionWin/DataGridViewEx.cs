/*
 * A grid that changes its selection highlight while it lacks focus. Losing focus saves the
 * selection colors and swaps in a lighter or darker back color, with the cell back color as the
 * text color. Regaining focus puts the saved colors back. Both swaps run before the base handlers.
 * SetViewOptions shows or hides column and row headers together.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Xml.Serialization;

namespace Auction.AuctionWin
{
    /// <summary>
    /// Расширенный элемент управления DataGridView
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        /// <summary>
        /// Colors saved by ReplaceSelectionColor; they stay Color.Empty until the first save, which
        /// RevertSelectionColor takes to mean there is nothing to restore.
        /// </summary>
        Color selectionBackColor;
        Color selectionForeColor;

        public AuctionMode AuctionMode { get; set; }
        public AuctionLotState CurrentLotState { get; set; }

        /// <summary>
        /// Whether the grid asks for its cells' values instead of holding them (VirtualMode).
        /// </summary>
        public bool VirtualMemoryMode
        {
            get { return VirtualMode; }
            set { VirtualMode = value; }
        }

        public event DataGridViewCellToolTipTextNeededEventHandler CellTooltipNeeded;
        public event ParamChangedEventHandler ClientNoControlChanged;
        public event EventHandler PopupControlReferral;
        public event DataGridContentChangingEventHandler AfterValidateCellValue;

        #region Методы

        /// <summary>
        /// Shows or hides the column and row headers.
        /// </summary>
        public void SetViewOptions(bool showHeaders)
        {
            ColumnHeadersVisible = showHeaders;
            RowHeadersVisible = showHeaders;
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            RevertSelectionColor();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            ReplaceSelectionColor();
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Изменить цвет выделения грида
        /// </summary>
        public void ReplaceSelectionColor()
        {
            if (DefaultCellStyle.SelectionBackColor == Color.Empty)
                return;
            // Запоминаем цвет что бы вернуть его

            selectionBackColor = DefaultCellStyle.SelectionBackColor;
            selectionForeColor = DefaultCellStyle.SelectionForeColor;

            // Добавлено изменение яркости цвета выделения
            int wh = (int)(selectionBackColor.R * 0.299f + selectionBackColor.G * 0.587f + selectionBackColor.B * 0.114f);
            // Luma with BT.601 weights picks the direction: below 240 brighten, otherwise darken.
            // E.g. (0,120,215) gives 0+70.44+24.51, truncated to 94, so +60 yields (60,180,275),
            // clamped to (60,180,255).
            if (wh < 240)
                wh = 1;
            else
                wh = -1;
            int r = selectionBackColor.R + wh * 60;
            int g = selectionBackColor.G + wh * 60;
            int b = selectionBackColor.B + wh * 60;
            // Only the upper bound needs clamping: a luma of 240 or more requires R of at least
            // 205, G of at least 230 and B of at least 124, so subtracting 60 never goes below
            // zero.
            if (r > 255)
                r = 255;
            if (b > 255)
                b = 255;
            if (g > 255)
                g = 255;
           
            
            // Изменяем
            DefaultCellStyle.SelectionForeColor = DefaultCellStyle.BackColor;
            DefaultCellStyle.SelectionBackColor =  Color.FromArgb(r,g,b);

           
            // Обновляем
            this.Invalidate();
        }

        /// <summary>
        /// Вернуть цвет выделения грида
        /// </summary>
        public void RevertSelectionColor()
        {
            // Returns when nothing was ever saved, so gaining focus before any loss of focus keeps
            // the designer colors.
            if (selectionBackColor == Color.Empty)
                return;

            DefaultCellStyle.SelectionForeColor = selectionForeColor;
          
            DefaultCellStyle.SelectionBackColor = selectionBackColor;
            // Обновляем
            this.Invalidate();
        }

        #endregion Методы
    }
}
