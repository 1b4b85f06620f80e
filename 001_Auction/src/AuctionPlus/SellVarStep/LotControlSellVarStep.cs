using System;
using System.Windows.Forms;

namespace Auction.AuctionPlus.SellVarStep
{
  public class LotControlSellVarStep : LotControl
  {
    /// <summary>
    /// The values the control panel shows: the running price, the step, what "Уменьшить шаг" takes
    /// off it, and the "Уменьшить шаг" button.
    /// </summary>
    public readonly ToolStripLabel ТекущаяЦена = new ToolStripLabel(), ТекущийНачРазмерШага = new ToolStripLabel(), ТекущийТекРазмерШага = new ToolStripLabel();
    public readonly ToolStripButton ТекущийШагУмен = new ToolStripButton("Уменьшить шаг");

    public LotControlSellVarStep(Lot lot) : base(lot)
    {
    }

    #region SellVarStep Содержимое класса : обновление правообладателю | обновление аукциону

    public void PriceNotAcceptedByArendator()
    {
      var l = (LotStateSellVarStep)_lot.LotState;

      ЗашитьДанныеПринятия();
      l.ПринятоНачПродавцом = false;

      ПриОбновленииСостояния();
    }

    public void PriceAcceptedByArendator()
    {
      var l = (LotStateSellVarStep)_lot.LotState;

      l.ПринятоНачПродавцом = true;

      ПриОбновленииСостояния();
    }

    /// <summary>
    /// The state starts from the lot: the start value and the running price from its start price,
    /// the step from its step, lowered one unit at a time; then the price range is announced.
    /// </summary>
    public override void Initialize()
    {
      var l = (LotStateSellVarStep)_lot.LotState;
      l.РанПриЦене = l.НачальнаяВеличина = _lot.StartPrice;
      l.НачальныйРазмерШага = _lot.Step;
      l.ВеличШага = 1;
      base.Initialize();
      ФормироватьЦеновойИнтервал();
      ПриОбновленииЦеновогоИнтервала();
    }

    /// <summary>
    /// Records on the lot's log that the price was not accepted.
    /// </summary>
    private void ЗашитьДанныеПринятия()
    {
      AppendLog(String.Format("  {0}\t\t: цена не принята\n", DateTime.Now.ToString("HH:mm:ss")));
    }

    /// <summary>
    /// Refreshes the views: the lot's line for the auctioneer gives the arendator's answer, and the
    /// panel shows the state's values.
    /// </summary>
    private void ПриОбновленииСостояния()
    {
      _lot.StateInfo = ((LotStateSellVarStep)_lot.LotState).ПринятоНачПродавцом ? "ЦЕНА ПРИНЯТА АРЕНДАТОРОМ." : "ЦЕНА НЕ ПРИНЯТА АРЕНДАТОРОМ.";
      UpdateControls();
    }

    /// <summary>
    /// The price range runs from the running price to the price asked, the running price and the
    /// step; the lot offers both as its suggested prices.
    /// </summary>
    private void ФормироватьЦеновойИнтервал()
    {
      var l = (LotStateSellVarStep)_lot.LotState;
      l.ТекВелич = l.РанПриЦене + l.НачальныйРазмерШага;
      _lot.AditionalPrices = new[] { l.РанПриЦене, l.ТекВелич };
    }

    /// <summary>
    /// Announces the price range: the lot steps by the state's step, and the views get the
    /// suggested prices, the running price and the step, so the next bid is taken at the price asked.
    /// </summary>
    private void ПриОбновленииЦеновогоИнтервала()
    {
      var l = (LotStateSellVarStep)_lot.LotState;
      _lot.CurrentStep = l.НачальныйРазмерШага;
      SetAditionalPrices(_lot.AditionalPrices);
      SetCurrentPrice(l.РанПриЦене);
      SetCurrentStep(_lot.CurrentStep, _lot.ChangeStep);
      UpdateControls();
    }

    #endregion

    #region SellVarStep Содержимое класса : ручные команды

    public void УменьшитьШаг()
    {
      var l = (LotStateSellVarStep)_lot.LotState;

      // Lowers the step only while the price stays above start plus initial step, the step stays
      // above the unit and the price minus that step is a whole number of step units; otherwise
      // the command does nothing, so the step never reaches zero. Example: start 100, initial
      // step 30, unit 10, price 150: 120 divides by 10, so step becomes 20 and price 140.
      if ((l.ТекВелич > l.НачальнаяВеличина + l.НачальныйРазмерШага) && l.НачальныйРазмерШага > l.ВеличШага &&
          ((l.ТекВелич - l.НачальныйРазмерШага)%l.ВеличШага == 0))
      {
        l.НачальныйРазмерШага -= l.ВеличШага;
        l.ТекВелич -= l.ВеличШага;

        ФормироватьЦеновойИнтервал();
        ПриОбновленииЦеновогоИнтервала();
      }
    }

    #endregion

    #region SellVarStep Содержимое класса : Методы обработки активностей

    /// <summary>
    /// The bid taken becomes the running price, and the price range is built and announced again.
    /// </summary>
    public override void PriceAccepted(int bidder, decimal price)
    {
      base.PriceAccepted(bidder, price);
      ((LotStateSellVarStep)_lot.LotState).РанПриЦене = _lot.CurrentPrice;
      ФормироватьЦеновойИнтервал();
      ПриОбновленииЦеновогоИнтервала();
    }

    public override void PriceNotAccepted()
    {
      var l = (LotStateSellVarStep)_lot.LotState;
      ЗашитьДанныеПринятия();

      l.ПринятоНачПродавцом = false;
      // A rejected price becomes the new starting value and the running price, so the range is
      // rebuilt from the current price.
      l.РанПриЦене = l.НачальнаяВеличина = l.ТекВелич;
      ФормироватьЦеновойИнтервал();
      ПриОбновленииЦеновогоИнтервала();
    }

    #endregion

    #region SellVarStep Содержимое класса : перегрузка методов класса (UI)

    protected override void UpdateControls()
    {
      var l = (LotStateSellVarStep)_lot.LotState;

      ТекущаяЦена.Text = l.РанПриЦене.ToString("N02");
      ТекущийНачРазмерШага.Text = l.НачальныйРазмерШага.ToString("N02");
      ТекущийТекРазмерШага.Text = l.ВеличШага.ToString("N02");

      // Uses the same checks as the decrease command, so the control shows only while a decrease
      // can pass them.
      ТекущийШагУмен.Available = l.ТекВелич > (l.НачальнаяВеличина + l.НачальныйРазмерШага) && l.НачальныйРазмерШага > l.ВеличШага &&
        (l.ТекВелич - l.НачальныйРазмерШага)%l.ВеличШага == 0;
    }

    #endregion
  }
}
