/*
 * Lays out the lot control's value labels and its accept and decline buttons in a two-column table
 * docked on the right of the base panel. It also wires the buttons to the base panel's price
 * handlers.
 */
using Auction.AuctionPlus;
using Auction.AuctionWin;
using System.Windows.Forms;

namespace Auction.AuctionPlus.BuyVarStep
{
    /// <summary>
    /// The base panel with the lot control's own controls: its menu, the labels of the lot's
    /// values and the accept and decline buttons.
    /// </summary>
    public class TorgControlPanelBuyVarStep : Auction.AuctionWin.TorgControlPanel
    {
        public TorgControlPanelBuyVarStep(TorgView view, LotControlBuyVarStep control) : base(view, control)
        {
            var values = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Right, Width = 330 };
            AddValue(values, new Label { Text = "Минимальная цена" }, control.lL1);
            AddValue(values, new Label { Text = "Цена" }, control.lb1Result);
            AddValue(values, new Label { Text = "Цена второго шага" }, control.lb2Result);
            AddValue(values, new Label { Text = "Шаг 2" }, control.lb3Result);
            AddValue(values, new Label { Text = "Время шага 1, с" }, control.lb4Result);
            AddValue(values, new Label { Text = "Время шага 2, с" }, control.lb5Result);
            AddValue(values, new Label { Text = "Второй шаг / окончание" }, control.lb6Result);
            AddValue(values, control.lb7Name, control.lb7Result);
            AddValue(values, new Label { Text = "Время, с" }, control.lb8Result);
            // The two buttons fill one row, in the places a name and a value would take.
            AddValue(values, control.bAccept, control.bDecline);
            // The lambda reads _currentPrice when the button is clicked, not when it is wired, so
            // the accepted price is the one current at that moment.
            control.bAccept.Click += (sender, e) => AcceptPrice(_currentPrice);
            control.bDecline.Click += bPriceNotAccepted_Click;
            Controls.Add(values);
            Controls.Add(control.LotMenu);
            // The panel grows wider by the table's 330 pixels beyond its width at this point, and
            // its height is fixed at 330.
            Size = new System.Drawing.Size(Width + values.Width, 330);
        }

        private static void AddValue(TableLayoutPanel values, Control name, Control value)
        {
            name.AutoSize = true;
            value.AutoSize = true;
            values.Controls.Add(name);
            values.Controls.Add(value);
        }
    }
}
