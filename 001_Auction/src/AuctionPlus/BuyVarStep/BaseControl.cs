using System;
using System.Windows.Forms;
using CommonUtils;

namespace Auction.AuctionPlus.BuyVarStep
{
  /// <summary>
  /// Writes a lot's values into the labels of its control.
  /// </summary>
  public static class BaseControl
  {
    public static void LblDecimal(Label label, Lot lot, decimal value)
    {
      label.Text = Utils.FormatMoney(value, lot.Currency);
    }

    public static void LblInt(Label label, Lot lot, int value)
    {
      label.Text = value.ToString(MyApp.CI);
    }

    public static void LblDateTime(Label label, Lot lot, DateTime value)
    {
      label.Text = value.ToString("HH:mm:ss", MyApp.CI);
    }

    /// <summary>
    /// The button takes no clicks.
    /// </summary>
    public static void NoButton(Button button)
    {
      button.Enabled = false;
    }
  }
}
