using System.Windows.Forms;
using Auction.AuctionPlus.SellDutch;
using Auction.AuctionWin;

namespace Auction.Auction67
{
    /// <summary>
    /// The control panel of auction 67: the core panel with the arendator's yes/no answer to the
    /// investment offered, whose text shows on the panel.
    /// </summary>
    public class TorgControlPanel67 : TorgControlPanel
    {
        private readonly YesNoPanel ArendatorPanel = new YesNoPanel { Dock = DockStyle.Right, Width = 230 };

        public TorgControlPanel67(TorgView view, LotControl control) : base(view, control)
        {
            ArendatorPanel.toolStripCA.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            ArendatorPanel.bAgree.Click += delegate { ((LotControl67)_control).PriceAcceptedByArendator(); ShowStateInfo(); };
            ArendatorPanel.bDisAgree.Click += delegate { ((LotControl67)_control).PriceNotAcceptedByArendator(); ShowStateInfo(); };
            Controls.Add(ArendatorPanel);
            Width += ArendatorPanel.Width;
        }
    }
}
