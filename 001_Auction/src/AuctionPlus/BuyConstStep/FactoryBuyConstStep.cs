/*
 * Supplies this auction type's settings and texts: identifiers, display strings, file extension,
 * registry key and report name, plus the objects used at each stage (start step, lot, trading
 * form, lot control, control panel and lot state). GetLot creates every lot as LotBuyConstStep.
 * GetLotControl and the PriceAccepted branch of GetShortMessages depend on that type. GetSubtitles
 * and GetShortMessages turn each LotAction raised during bidding into a title or a short log
 * entry. The settings form and lot-list step are null here.
 */
using System;
using System.Windows.Forms;
using Auction.AuctionWin;
using Auction.CommonUtils;

namespace Auction.AuctionPlus.BuyConstStep
{
  public class FactoryBuyConstStep : FactoryBase
  {
    #region Название аукциона

    public override string Id()
    {
      return "BuyConstStep";
    }

    /// <summary>
    /// A byte-sized numeric identifier returned alongside the string from Id.
    /// </summary>
    public override byte ProgId()
    {
      return 2;
    }

    public override string НазваниеПрограммы()
    {
      return "\"Покупка\" - программа проведения торгов с фиксированным шагом по установленной цене";
    }

    public override string ЛогоНижняяСтрока()
    {
      return "ПОКУПКА С ФИКСИРОВАННОЙ ЦЕНОЙ";
    }

    public override string РасширениеФайла()
    {
      // The two demo file names below end in this same extension, so they must change with it.
      return ".bcs";
    }

    public override string ИмяДемоФайла1Лот()
    {
      return "Демо1ЛотПокупка.bcs";
    }

    public override string ИмяДемоФайлаМноголотовый()
    {
      return "ДемоМногоЛотПокупка.bcs";
    }

    public override string КлючРеестра()
    {
      // Shares its stem with the report resource name returned by AuctionStartРесурсСОтчетом.
      return "Auction94";
    }

    public override string КороткоеОписание()
    {
      return "Введите в верхнее меню";
    }

    public override string ДлинноеОписание()
    {
      // The pieces are joined directly, so spaces between words come only from the pieces
      // themselves; \r\n splits the text into two lines.
      return "В этой программе аукциона Вам нужно будет"
             + " вводить цену в верхнее меню. \r\nАукцион заканчивается в"
             + " случае если никто в течение определённого времени"
             + "не введёт верхнее меню. Представляет из себя"
             + " программу \"Покупка\" с постепенным увеличением лота в"
             + " соответствии с шагом увеличения.";
    }

    public override string AuctionIntroТекст()
    {
      return "Нажмите \"Введите в верхнее меню >\"";
    }

    public override string AuctionIntroДемоТекст()
    {
      return "Смотрите, все ожидают ваше предложения," +
             "но не спешите, время вышло, и\n" +
             "Внимание: торги начинаются только тогда, когда"
             + " будут введены участники!";
    }

    public override string AuctionTypeoneLotText()
    {
      return "Введите в верхнее меню. Затем продали /не продали.";
    }

    public override string AuctionTypenewMultiText()
    {
      return "Введите в верхнее меню. Затем продали /не продали.";
    }

    public override string AuctionTypeloadMultiText()
    {
      return "Введите в верхнее меню. Затем продали /не продали.";
    }

    public override string AuctionWizardОДемоРежиме()
    {
      return "";
    }

    #endregion

    #region Форма запуска аукциона

    public override string[] AuctionStartToolTips()
    {
      // A new array is built on each call, so a caller that changes it does not affect later
      // calls.
      return new string[]
               {
                 "Перед стартом аукциона необходимо ввести название лота.",
                 "Предварительная стоимость лота.", "Номер и дата протокола заседания КК УФПС."
               };
    }

    public override string AuctionStartРесурсСОтчетом()
    {
      return "Auction94.rpt";
    }

    public override string AuctionStartLStartPrice()
    {
      return "Предварительная стоимость лота, руб";
    }

    public override string AuctionStartLStartPriceToolTip()
    {
      return "Предварительная стоимость лота.";
    }

    public override string AuctionStartLotNameToolTip()
    {
      return "Перед стартом аукциона необходимо ввести название лота.";
    }

    #endregion

    #region Форма ввода лотов

    public override string LotListDescription()
    {
      return "Введите лоты аукциона с указанием минимальной цены";
    }

    public override string LotListColumnLotNameHeaderText()
    {
      // new string('-', 200) appends 200 dash characters to the end of the header text.
      return "Введите начальную стоимость лота, руб, дата протокола КК № дата протокола итоги" + new string('-', 200);
    }



    /// <summary>
    /// Returns null, so this type has no settings control of its own.
    /// </summary>
    public override UserControl GetSettingsForm()
    {
      return null;
    }

    public override StepLotList GetStepLotList()
    {
      return null;
    }

    /// <summary>
    /// Returns the plain StepAuctionStart, not a subclass specific to this type.
    /// </summary>
    public override StepAuctionStart GetStepAuctionStart()
    {
      return new StepAuctionStart();
    }

    /// <summary>
    /// The subtitle is empty for every action. Neither lot nor firstBidder changes the title: both
    /// StartLot branches set the same strings. StartLot, PriceAccepted and RestartLot share one
    /// title, and FinishLot and PriceNotAccepted get the sold and not-sold words.
    /// </summary>
    public override LotMessages GetSubtitles(LotAction action, Lot lot, int firstBidder)
    {
      string title = "";
      string subtitle = "";
      switch (action)
      {
        case LotAction.StartLot:
          if (firstBidder != 0)
          {
            title = "Смотрите! Тот, кто введёт первый раньше всех успеет купить";

            subtitle = "";
          }

          else
          {
            title = "Смотрите! Тот, кто введёт первый раньше всех успеет купить";

            subtitle = "";
          }

          break;
        case LotAction.PriceAccepted:
          title = "Смотрите! Тот, кто введёт первый раньше всех успеет купить";

          subtitle = "";
          break;
        case LotAction.RestartLot:
          title = "Смотрите! Тот, кто введёт первый раньше всех успеет купить";

          subtitle = "";
          break;
        case LotAction.FinishLot:
          title = "Продан";

          subtitle = "";
          break;
        case LotAction.PriceNotAccepted:
          title = "Не продан";

          subtitle = "";
          break;
        // Any action not listed is treated as a program error rather than shown as blank text;
        // every event LotControl raises is listed.
        default:
          throw new ApplicationException("Неизвестный код");
      }

      return new LotMessages(title, subtitle);
    }

    /// <summary>
    /// Each entry is a pair: first a bidder number or a status word, then a line of text that ends
    /// in the XML character references for CR and LF.
    /// </summary>
    public override LotMessages GetShortMessages(LotAction action, Lot lot, int firstBidder)
    {
      switch (action)
      {
        case LotAction.FinishLot:
          return new LotMessages("продан", "продан(а);&#xD;&#xA;");
        case LotAction.RestartLot:
          return new LotMessages("", "");
        case LotAction.PriceAccepted:
          {
            // The as-cast needs a LotBuyConstStep, which is the only type GetLot creates.
            var item = lot as LotBuyConstStep;
            // For example, with LastBidder 5 the first part is "5", and the second part is bidder
            // 5's name, a comma, LastPrice, " руб;" and the CR LF references.
            return new LotMessages(item.LastBidder.ToString(),
                                   Lot.BidderName(item.LastBidder) + ", " + item.LastPrice + " руб;&#xD;&#xA;");
          }
        case LotAction.StartLot:
          // Zero, or the core's NoBidFirstNumber, means no first bidder, so the entry stays empty.
          if (firstBidder > 0)
            return new LotMessages(firstBidder.ToString(), Lot.BidderName(firstBidder) + "вводит первым;&#xD;&#xA;");
          else
            return new LotMessages("", "");
        // Unlike GetSubtitles, PriceNotAccepted and any unknown action give an empty entry here
        // instead of throwing.
        default:
          return new LotMessages("", "");
      }
    }

    /// <summary>
    /// The only place lots of this type are made, which is why the casts elsewhere in this class
    /// hold.
    /// </summary>
    public override Lot GetLot(AuctionData data, AuctionData.LotRow lotRow)
    {
      return new LotBuyConstStep(data, lotRow);
    }

    #endregion

    #region Форма торгов

    public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles)
    {
      return new TorgFormBuyConstStep(lot, disableSubtitles);
    }

    public override LotControl GetLotControl(Lot lot)
    {
      var lotBuyConstStep = lot as LotBuyConstStep;
      // A null lot or any other Lot subclass fails here before a control is built.
      if (lotBuyConstStep == null) throw new Exception("ошибка Lot BuyConstStep.LotControl");
      return new LotControlBuyConstStep(lotBuyConstStep);
    }

    public override TorgControlPanel GetTorgControlPanel(TorgView view, LotControl control)
    {
      return new TorgControlPanelBuyConstStep(view, control);
    }

    /// <summary>
    /// The lot argument is ignored, and a new state object is made on each call.
    /// </summary>
    public override LotState GetLotState(Lot lot)
    {
      return new LotStateBuyConstStep();
    }

    #endregion

    #region Форма победителей

    public override string[] LotListToolTips()
    {
      return new string[]
               {
                 "Перед стартом аукциона необходимо ввести название лота.",
                 "Пары лотов продаются как один лот на одном участке."
                 + " Старайтесь не перемешивать начальные цены \r\nКла"
                 + " ими и цены с НДС. Если Вы вводите номер пары,"
                 + " обязательно нажмите одновременно кнопку ещё один"
                 + " номер и введите второй номер"
               };
    }

    #endregion
  }
}
