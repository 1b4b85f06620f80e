using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CommonSimple;
using CommonSimple.AuctionPlus.SellVarStep;
using Localization;

namespace Auction.AuctionPlus.SellVarStep
{
  public class LotControlSellVarStep : LotControl
  {
    #region SellVarStep Содержимое класса : обновление правообладателю | обновление аукциону

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public void PriceNotAcceptedByArendator()
    {
      var l = (LotStateSellVarStep) State.Lot;

      ЗашитьДанныеПринятия();
      l.ПринятоНачПродавцом = false;

      ПриОбновленииСостояния();
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public void PriceAcceptedByArendator()
    {
      var l = (LotStateSellVarStep) State.Lot;

      l.ПринятоНачПродавцом = true;

      ПриОбновленииСостояния();
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public override void Initialize()
    {
      base.Initialize();
    }

    #endregion

    #region SellVarStep Содержимое класса : ручные команды

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public void УменьшитьШаг()
    {
      var l = (LotStateSellVarStep) State.Lot;

      // Lowers the step only while the price stays above start plus initial step and the price
      // minus that step is a whole number of step units; otherwise the command does nothing.
      // Example: start 100, initial step 30, unit 10, price 150: 120 divides by 10, so step
      // becomes 20 and price 140.
      if ((l.ТекВелич > l.НачальнаяВеличина + l.НачальныйРазмерШага) &&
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

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public override void PriceNotAccepted()
    {
      var l = (LotStateSellVarStep) State.Lot;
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

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    protected override void UpdateControls()
    {
      var l = (LotStateSellVarStep) State.Lot;

      ТекущаяЦена.Text = l.РанПриЦене.ToString("N02");
      ТекущийНачРазмерШага.Text = l.НачальныйРазмерШага.ToString("N02");
      ТекущийТекРазмерШага.Text = l.ВеличШага.ToString("N02");

      // Uses the same lower bound as the decrease command, so the control shows only while a
      // decrease can pass that check.
      ТекущийШагУмен.Available = l.ТекВелич > (l.НачальнаяВеличина + l.НачальныйРазмерШага);
    }

    #endregion
  }
}
