/*
 * Provides the fixed texts and identifiers for the variable-step buy auction and creates each of
 * that mode's working objects. It returns the display strings, the file extension, the demo file
 * names and the registry key, and it builds the lot, lot control, control panel, trading form, lot
 * state and message objects. Every factory method returns a new instance or null and keeps no
 * state between calls. The one order rule is that GetTorgControlPanel expects a control made by
 * GetLotControl, because it casts to that type.
 */
using System;
using System.Windows.Forms;

namespace Auction.AuctionPlus.BuyVarStep
{
  public class FactoryBuyVarStep : AuctionWin.FactoryBase
  {
    public override string Id()
    {
      return "BuyVarStep";
    }

    public override byte ProgId()
    {
      return 1;
    }

    public override string НазваниеПрограммы()
    {
      return "BuyVarStepPlus";
    }

    public override string ЛогоНижняяСтрока()
    {
      return "Торги с переменным шагом +";
    }

    public override string РасширениеФайла()
    {
      return "buyvar";
    }

    public override string ИмяДемоФайла1Лот()
    {
      return "demobuyvar1.auc";
    }

    public override string ИмяДемоФайлаМноголотовый()
    {
      return "BigBuyVarDEMO.auc";
    }

    public override string КлючРеестра()
    {
      return "AuctionPlus";
    }

    public override string КороткоеОписание()
    {
      return
        "Торги на покупку аукциона с переменным шагом (большой шаг - до первого предложения)";
    }

    public override string ДлинноеОписание()
    {
      return
        "Торги на покупку аукциона с переменным шагом (большой шаг - до первого предложения). Программа на листке рисования графиков помогает определить время торгов, используя сразу несколько изображений.";
    }


    #region Тексты 

    public override string AuctionIntroТекст()
    {
      return
       "Торги на покупку (торги от оператора) аукционом с переменным шагом, когда «большой шаг» примениется до первого предложения.";
    }


    public override string AuctionIntroДемоТекст()
    {
      return
        "Торги на покупку (торги от оператора) с переменным шагом (большой шаг - до первого предложения). Программа на листке рисования графиков помогает определить время торгов, используя сразу несколько изображений.";
    }

    public override string AuctionTypeoneLotText()
    {
      return
        "<Выберите тип перенумерации лотов>Перенумерация лотов. Если вероятно, что для проводимого аукциона потребуется перевести типовый лот 2 в типовый лот 1 (например, в случае добавления участниками торгов аукциона претендентов на свои типовые лоты, сверх указанных при проведении жеребьевки), то в настоящем пункте необходимо выбрать вариант перенумерации «Продвижение по номерам вверх». Если вероятно, что для проводимого аукциона потребуется не только переводить типовые лоты 2 в типовые лоты 1, но и добавлять для продажи типовые лоты 2 (например, в случае предложения об участии в аукционе потенциальными продавцами, помимо участия собственно в типовых лотах, и иных лотов), то в настоящем пункте необходимо выбрать вариант перенумерации «Сетка резерва».";
    }


    public override string AuctionTypenewMultiText()
    {
      return "Сохранять в файл данные в формате rlot";
    }

    public override string AuctionTypeloadMultiText()
    {
      return "Загрузить демонстрационный пример";
    }

    public override string AuctionWizardОДемоРежиме()
    {
      return "Делать торги на покупку";
    }

    /// <summary>
    /// The start-step tooltip array has one element, taken from AuctionIntroТекст, so editing the
    /// intro text changes this tooltip too.
    /// </summary>
    public override string[] AuctionStartToolTips()
    {
      return new string[] { AuctionIntroТекст() };
    }

    public override string AuctionStartРесурсСОтчетом()
    {
      return "BuyVarStepPlus.resources.AuctionStart.htm";
    }

    public override string AuctionStartLStartPrice()
    {
      return "Начальная цена";
    }

    public override string AuctionStartLStartPriceToolTip()
    {
      return
        "Начальная цена в минимальных денежных единицах. Лоты 1-го и 2-го типа называются типовыми лотами, они в аукционе могут быть только один раз, нумерация в них не сквозная, т.е. лот 2-го типа не имеет номера 1-го типа и наоборот. Лоты 3-го типа могут быть в аукционе много раз для разных участников. Минимальная денежная единица для колонки 2 и 3: тысячные доли рубля";
    }


    public override string AuctionStartLotNameToolTip()
    {
      return
        "Чтобы разделить имя лота на две колонки на бланке лота для печати, вставьте в это поле одну точку с запятой. Вся последующая информация будет напечатана в правом углу бланка лота";
    }


    /// <summary>
    /// Environment.NewLine puts the header on two lines, "Тип | Имя" above "NN".
    /// </summary>
    public override string LotListColumnLotNameHeaderText()
    {
      return "Тип | Имя" + Environment.NewLine + "NN";
    }

    #endregion


    #region Фабричные методы

    public override UserControl GetSettingsForm()
    {
      // This mode has no settings form, so the method returns null rather than a control.
      return null;
    }

    public override AuctionWin.StepLotList GetStepLotList()
    {
      // This mode supplies no lot-list step of its own and returns null.
      return null;
    }

    public override AuctionWin.StepAuctionStart GetStepAuctionStart()
    {
      // Each call builds a new start-step object, so callers never share one instance.
      return new StepAuctionStartBuyVarStep();
    }

    /// <summary>
    /// Subtitles and short messages come from this mode's own message classes.
    /// </summary>
    public override LotMessages GetSubtitles(LotAction action, 
                                             Lot lot, int firstBidder)
    {
      // The action, lot and first bidder are passed through unchanged, and the message class
      // decides the wording.
      return new SubtitlesBuyVarStep(action, lot, firstBidder);
    }

    public override LotMessages GetShortMessages(LotAction action,
                                                 Lot lot, int firstBidder)
    {
      // This works like GetSubtitles, but it builds the short-message variant from the same three
      // arguments.
      return new ShortMessagesBuyVarStep(action, lot, firstBidder);
    }

    public override Lot GetLot(AuctionData data,
                               AuctionData.LotRow lotRow)
    {
      // The lot constructor reads its price, steps, start time and step seconds from fixed slots
      // of the row's value arrays. For example, Step1 comes from DecimalValues1[0] and Step2 from
      // DecimalValues2[0].
      return new LotBuyVarStep(data, lotRow);
    }

    public override AuctionWin.TorgForm GetTorgForm(Lot lot, 
                                                    bool disableSubtitles)
    {
      // The disableSubtitles flag goes straight to the trading form, which decides whether
      // subtitles are shown.
      return new TorgFormBuyVarStep(lot        , disableSubtitles);
    }

    public override string[] LotListToolTips()
    {
      // The array has three entries: an image resource name first, then two tooltip texts.
      return
        (new string[] { "bitmaps.IconBuyVarStepPlusSmall.gif", 
          "Для торгов на покупку с переменным шагом large", "Торги на продажу" });
    }

    public override LotControl GetLotControl(Lot lot)
    {
      // The switch has only a default branch, so every lot state gets a LotControlBuyVarStep. A
      // control for a particular state would go in a case above default.
      switch (lot.State)
      {
        default:
          return new LotControlBuyVarStep(lot);
      }
    }

    public override AuctionWin.TorgControlPanel GetTorgControlPanel(
      AuctionWin.TorgView view, LotControl control)
    {
      // The cast requires a control made by GetLotControl. A control of another type throws
      // InvalidCastException, while null passes through as null.
      return new TorgControlPanelBuyVarStep(view, (LotControlBuyVarStep) control);
    }

    public override LotState GetLotState(Lot lot)
    {
      // As in GetLotControl, every state falls to default and gets a new LotStateBuyVarStep.
      switch (lot.State)
      {
        default:
          return new LotStateBuyVarStep();
      }
    }

    public override string LotListDescription()
    {
      // This returns the same text as Id().
      return "BuyVarStep";
    }
    #endregion
  }
}
