/*
 * Settings panel with no parameters: only a label is shown, SaveSettings and LoadSettings do
 * nothing, and the ISettings members return a fixed panel name and no help keyword.
 */
using System.Windows.Forms;
using Auction.AuctionWin;

namespace Auction.Auction585
{
    public partial class Settings585 : UserControl, ISettings
    {
        public Settings585()
        {
            InitializeComponent();
        }

        public void SaveSettings()
        {
        }

        public void LoadSettings()
        {
        }

        #region ISettings Members

        public string GetPanelName()
        {
			return "SettingsPanel";
        }

        public string GetHelpKeyword()
        {
			return null;
		}
		#endregion
    }
}
