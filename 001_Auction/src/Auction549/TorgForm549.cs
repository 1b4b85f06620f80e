/*
 * Sets the first-step label by its control name, which reaches the base form's private label. On a
 * new minimum price it also asks the loaded page to run the script function
 * appendNewImageAboveMarker with "Готов".
 */
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.Localization;
using Auction;
using Auction.AuctionWin;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Auction.Auction585;

namespace Auction.Auction549
{
    /// <summary>
    /// Makes the type visible to COM; the demand requires callers to hold full trust under code
    /// access security.
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]

    ///<summary>
    ///Форма открытого аукциона для 549
    ///</summary>
    public class TorgForm549 : TorgForm585
    {
        /// <summary>
        /// TorgForm585 overrides nothing, so this reaches TorgForm.InitView, which is empty.
        /// </summary>
        public override void InitView()
        {
            base.InitView();
        }

        public override void SetFirstStepPercent(string value)
        {
            Controls["LfirstStepPercentLabel"].Text = value;
        }

        public override void SetMinPrice(decimal value)
        {
            base.SetMinPrice(value);
            // The base call has already stored the price; any exception from the script call is
            // swallowed, so the price change still stands.
            try
            {
                WebWindow.Document.InvokeScript("appendNewImageAboveMarker", new string[] { "Готов" });
            }
            catch { }
        }
    }
}
