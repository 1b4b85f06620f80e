using System.Windows.Forms;
using Auction.AuctionWin;
using Auction.Lang;

namespace Auction.AuctionPlus.SellVarStep
{
    /// <summary>
    /// The control panel of SellVarStep: the core panel with the lot control's running price, step
    /// and "Уменьшить шаг" beside the bidders' buttons, and the confirmation bar for the arendator's
    /// answer, whose refusal is asked again before it is taken.
    /// </summary>
    public class TorgControlPanelSellVarStep : TorgControlPanel
    {
        private readonly CAPanel ArendatorPanel = new CAPanel { Dock = DockStyle.Bottom };

        public TorgControlPanelSellVarStep(TorgView view, LotControlSellVarStep control) : base(view, control)
        {
            ArendatorPanel.toolStripCA.Dock = DockStyle.Fill;
            toolStrip2.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("Цена:"), control.ТекущаяЦена, new ToolStripLabel("Шаг:"),
                control.ТекущийНачРазмерШага, new ToolStripLabel("Уменьшение шага на:"), control.ТекущийТекРазмерШага, control.ТекущийШагУмен });
            control.ТекущийШагУмен.Click += delegate { control.УменьшитьШаг(); };
            ArendatorPanel.bCAAgree.Click += delegate { control.PriceAcceptedByArendator(); ShowStateInfo(); };
            ArendatorPanel.bCADisAgree.Click += delegate
            {
                if (MessageBox.Show(new LangMessages().DoYouWantToDisagree, view.Lot.Name, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                control.PriceNotAcceptedByArendator();
                ShowStateInfo();
            };
            Size = new System.Drawing.Size(ArendatorPanel.Width, Height + ArendatorPanel.Height);
            Controls.Add(ArendatorPanel);
        }
    }
}
