/*
 * Shows a lot in its constant-step phase on a torg form. A bottom-docked flow panel holds the
 * step, its percentage and six suggested-price labels. SetCurrentStep and SetAditionalPrices fill
 * these through Lot.GetCost. The labels are created once in the constructor, and later calls
 * change only their Text.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Auction.AuctionPlus.SellConstStep {
    /// <summary>
    /// Реализация диалогового окна прямого ввода торгов
    /// </summary>
    [ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class TorgFormSellConstStep : Auction.AuctionWin.TorgForm {

        /// <summary>
        /// The form's own panel: the step, its percentage and the suggested prices.
        /// </summary>
        protected class ControlPanel : FlowLayoutPanel {
            /// <summary>Labels of the six suggested prices, by their place.</summary>
            public readonly SortedList<int, Label> lblPosiblePrices = new SortedList<int, Label>();
        }

        private readonly Label stepLabel = new Label { AutoSize = true };
        private readonly Label stepInPercents = new Label { AutoSize = true };
        protected readonly ControlPanel controlPanel = new ControlPanel { Dock = DockStyle.Bottom, AutoSize = true };

        /// <summary>
        /// The labels are added in display order: step, percent, then price labels keyed 0 to 5.
        /// BringToFront moves the panel to the front of the form's z-order, which WinForms also
        /// uses to order docked controls.
        /// </summary>
        public TorgFormSellConstStep(Lot lot, bool disableSubtitles) : base(lot, disableSubtitles) {
            controlPanel.Controls.Add(stepLabel);
            controlPanel.Controls.Add(stepInPercents);
            for (int i = 0; i < 6; i++) {
                controlPanel.lblPosiblePrices.Add(i, new Label { AutoSize = true });
                controlPanel.Controls.Add(controlPanel.lblPosiblePrices[i]);
            }
            Controls.Add(controlPanel);
            controlPanel.BringToFront();
        }

        override public void SetCurrentStep(decimal value, decimal percent) {
            stepLabel.Text = Lot.GetCost(value);
            // The percent uses the current culture's default decimal format, e.g. 12.5 prints as
            // "12,5 %" under a comma-decimal culture.
            stepInPercents.Text = string.Format("{0} %", percent);
        }
        
        override public void SetAditionalPrices(decimal[] values) {
            int countPrices = values.Length;

            // Only six labels exist, so any extra values are dropped. Because the SortedList keys
            // run 0 to 5, Values[i] is the label with key i. For example, eight prices fill all
            // six labels and the last two are ignored.
            if (countPrices > 6) countPrices = 6;
            for ( int i = 0; i < countPrices; i++) {
                controlPanel.lblPosiblePrices.Values[i].Text = (Lot.GetCost(values[i]));
            }
        }
    }
}
