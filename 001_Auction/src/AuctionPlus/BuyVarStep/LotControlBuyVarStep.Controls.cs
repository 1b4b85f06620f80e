using System;
using System.IO;
using System.Windows.Forms;

namespace Auction.AuctionPlus.BuyVarStep
{
  /// <summary>
  /// The lot's own controls, which the type's control panel shows: the labels of its values, the
  /// accept and decline buttons and the lot's menu.
  /// </summary>
  public partial class LotControlBuyVarStep
  {
    public readonly MenuStrip LotMenu = new MenuStrip();
    /// <summary>Minimum price.</summary>
    public readonly Label lL1 = new Label();
    /// <summary>Price, second-step price, second step, the two steps' seconds, the second step's time (or the end), the value lb7Name names, seconds to show.</summary>
    public readonly Label lb1Result = new Label(), lb2Result = new Label(), lb3Result = new Label(), lb4Result = new Label(),
      lb5Result = new Label(), lb6Result = new Label(), lb7Result = new Label(), lb8Result = new Label();
    public readonly Label lb7Name = new Label();
    /// <summary>The panel's bidder takes the current price.</summary>
    public readonly Button bAccept = new Button { Text = "Принять" };
    /// <summary>The price is not accepted.</summary>
    public readonly Button bDecline = new Button { Text = "Отказ" };

    public LotControlBuyVarStep(Lot lot) : base(lot)
    {
    }

    private void StartActiveState()
    {
      bAccept.Enabled = true;
      bDecline.Enabled = true;
    }

    /// <summary>
    /// The program's help, as Ctrl+H opens it.
    /// </summary>
    private void miHelpClick(object sender, EventArgs e)
    {
      Help.ShowHelp(null, Path.ChangeExtension(Application.ExecutablePath, ".chm"));
    }

    private void miReduceStepClick(object sender, EventArgs e)
    {
      УменьшитьШаг();
    }
  }
}
