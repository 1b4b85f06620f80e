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
        /// percent is printed as given with a "%" suffix, for example 5 gives "5 %".
        /// </summary>
        override public void SetCurrentStep(decimal value, decimal percent) {
            stepLabel.Text = Lot.GetCost(value);
            stepInPercents.Text = string.Format("{0} %", percent);
        }
        
        /// <summary>
        /// Up to six suggested prices are shown here, one more than the control panel allows.
        /// Values past the sixth are ignored.
        /// </summary>
        override public void SetAditionalPrices(decimal[] values) {
            int countPrices = values.Length;

            if (countPrices > 6) countPrices = 6;
            for ( int i = 0; i < countPrices; i++) {
                controlPanel.lblPosiblePrices.Values[i].Text = (Lot.GetCost(values[i]));
            }
        }
    }
}
