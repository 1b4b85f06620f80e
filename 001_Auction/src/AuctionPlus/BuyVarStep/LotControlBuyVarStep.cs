/*
 * Shows and drives one variable-step buy lot. Initialize adds the menu items, runs the base setup
 * and fills the labels once. PriceAccepted and PriceNotAccepted first run the base handling; if
 * the lot has then reached End, they disable the Accept and Decline buttons. PriceAccepted also
 * records the end time and refreshes the labels. Every method casts Lot to LotBuyVarStep, so the
 * control must hold a lot of that type.
 */
using System;
using System.Windows.Forms;

namespace Auction.AuctionPlus.BuyVarStep
{
  public partial class LotControlBuyVarStep : LotControl
  {
    #region КОНСТУКТОРЫ

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public override void Initialize()
    {
      // An external client's view and the local auction both hold the control's own lot.
      LotBuyVarStep lot;
      if (LifeForce.IsExternalClient)
        lot = (LotBuyVarStep)Lot;
      else
        lot=(LotBuyVarStep) Lot;
      var miHelp = new ToolStripMenuItem("Справка", global::Auction.Properties.Resources.lotmenuhelp, miHelpClick);
      // The Help item is added only when PriceAcceptedTime is after the year 2000. A lot whose
      // PriceAcceptedTime is still the default DateTime (year 1) gets no Help item.
      if (lot.PriceAcceptedTime.Year > 2000)
        LotMenu.Items.Add(miHelp);
      var miReduceStep = new ToolStripMenuItem("Уменьшить шаг", global::Auction.Properties.Resources.lotmenubuygrowstep, miReduceStepClick);
      // The reduce-step item is added in every case, whatever the lot's times are.
      LotMenu.Items.Add(miReduceStep);
      base.Initialize();
      // This first fill of the labels happens after the base setup. Later refreshes come from
      // PriceAccepted.
      UpdateControls();
    }

    public void УменьшитьШаг()
    {
      // The lot's ID gives the dispatch path for the address. The step change is then sent by the
      // name "УменьшитьШаг" through that address; this control changes nothing locally.
      IPubAddress address = Dispatching.CreateIPubAddress(Dispatching.ObtainPath(((LotBuyVarStep)Lot).ID));
      address.Invoke("УменьшитьШаг");
    }
    #endregion

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Scope = "member", Target = "Auction.AuctionPlus.BuyVarStep.LotControlBuyVarStep.UpdateControls():System.Void")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Scope = "member", Target = "Auction.AuctionPlus.BuyVarStep.LotControlBuyVarStep.PriceAccepted(System.Int32,System.Decimal):System.Void")]
    public override void PriceNotAccepted()
    {
      base.PriceNotAccepted();
      // The base handling runs first, so Lot.State here is the state after the rejection.
      switch (Lot.State)
      {
        // Only End is handled. In any other state the buttons stay as the base left them, and the
        // labels are not refreshed.
        case LotStateEnum.End:
          BaseControl.NoButton(bAccept);
          BaseControl.NoButton(bDecline);
          break;
      }
    }

    public override void PriceAccepted(int bidder, decimal price)
    {
      base.PriceAccepted(bidder, price);
      switch (Lot.State)
      {
        // ActualEndingTime takes the local clock only when this acceptance ended the lot. Until
        // then it holds the default DateTime, which lb6Result shows outside WaitingStart.
        case LotStateEnum.End:
          ((LotBuyVarStep)Lot).ActualEndingTime = DateTime.Now;
          BaseControl.NoButton(bAccept);
          BaseControl.NoButton(bDecline);
          break;
      }
      // Labels are refreshed after every acceptance, whatever the resulting state.
      UpdateControls();
    }

    #region Update

    /// <summary>
    /// Устанавливает Label-ы для лота lot
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
    protected override void UpdateControls()
    {
      // Only NullReferenceException is caught and logged. Labels already set keep their new
      // values, and any other exception, such as a failed cast, propagates.
      try
      {
        LotBuyVarStep lot;
        if (LifeForce.IsExternalClient)
          lot = (LotBuyVarStep) Lot;
        else
          lot = (LotBuyVarStep) Lot;
        BaseControl.LblDecimal(lL1, lot, lot.MinimumPrice);
        BaseControl.LblDecimal(lb1Result, lot, lot.Price);

        BaseControl.LblDecimal(lb2Result, lot, lot.SecondStepPrice);

        BaseControl.LblDecimal(lb3Result, lot, lot.Step2);
        BaseControl.LblInt(lb4Result, lot, lot.TimeStepSec1);

        BaseControl.LblInt(lb5Result, lot, lot.TimeStepSec2);
        // In WaitingStart, lb6 shows when the second step begins. For example, TimeStart 10:00:00
        // with TimeStepSec1 = 90 gives 10:01:30. In other states it shows ActualEndingTime, but
        // the Exist case below overwrites that with the second-step time.
        if (lot.State == LotStateEnum.WaitingStart)
        {
          BaseControl.LblDateTime(lb6Result, lot, lot.DateTimeSecondStep);
        }
        else {
          BaseControl.LblDateTime(lb6Result, lot, lot.ActualEndingTime);
        }
        switch (lot.State)
        {
          case LotStateEnum.WaitingStart:
            BaseControl.NoButton(bAccept);
            BaseControl.NoButton(bDecline);
            var addr = Dispatching.ObtainPath(lot.ID);
            addr.Append(0);
            lb8Result.Text = lot.GetTimeToShow(0).ToString();
            BaseControl.LblDecimal(lb7Result, lot, lot.Step1);
            // The caption is set here and in the second-step cases, but not in Exist, which keeps
            // whatever caption was there before.
            lb7Name.Text = "Цена Старта";
            StartActiveState();
            break;
          case LotStateEnum.Exist:
            BaseControl.LblDateTime(lb6Result, lot, lot.DateTimeSecondStep);
            StartActiveState();
            BaseControl.LblDecimal(lb7Result, lot, lot.Step1);
            lb8Result.Text = lot.GetTimeToShow(0).ToString();
            break;
          case LotStateEnum.WaitingSecondStep:
          // Both second-step states show the same values: Step2 and the second timer's seconds.
          case LotStateEnum.SecondStep:
            BaseControl.LblDecimal(lb7Result, lot, lot.Step2);
            lb7Name.Text = "Шаг 2";
            lb8Result.Text = lot.GetTimeToShow(1).ToString();
            StartActiveState();
            break;
        }
        // End has no case in the switch, so the step labels keep their last values, and lb8 shows
        // "-1".
        if (lot.State == LotStateEnum.End)
          lb8Result.Text = "-1";
      }
      catch (NullReferenceException exception)
      {
        DebugLogTemp.CacthException(exception);
      }
    }
    #endregion
  }
}
