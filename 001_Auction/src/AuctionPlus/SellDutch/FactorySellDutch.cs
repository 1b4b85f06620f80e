/*
 * Supplies the parts of the combined Dutch and direct auction program: fixed captions and help
 * texts, file and registry names, and factories for lots, forms, control panels, subtitles and
 * states. GetLot makes each lot a LotSellDutch. The form, panel, subtitle and state factories
 * switch on that lot's LotState2: shtrafDone and bidsDone pick the constant-step classes or the
 * matching state classes, and any other value picks the Dutch ones. The static constructor fills
 * the tooltip fields once through ExchangeModelName.
 */
using System;

using System.Windows.Forms;

namespace Auction.AuctionPlus.SellDutch {
    public class FactorySellDutch : Auction.AuctionWin.FactoryBase {        
        /// <summary>
        /// These are filled in the static constructor. Because they are public and not readonly,
        /// other code can still assign them afterwards.
        /// </summary>
        public static string nameToolTip;
        public static string firstStepToolTip;
        public static string changeStepToolTip;
        public static string minPriceToolTip;
        public static string startPriceToolTip;
        
        /// <summary>
        /// The hidden text numbered n, from the program's string store.
        /// </summary>
        public static string ExchangeModelName(int n) {
            return f.ax.bgw(n);
        }

        /// <summary>
        /// The runtime runs this once, before the first static member access or the first instance
        /// is created. Code that reads the tooltip fields through this class therefore always sees
        /// them filled.
        /// </summary>
        static FactorySellDutch() {
			nameToolTip = FactorySellDutch.ExchangeModelName(6560);
			firstStepToolTip = FactorySellDutch.ExchangeModelName(6564);
			changeStepToolTip = FactorySellDutch.ExchangeModelName(6568);
			minPriceToolTip = FactorySellDutch.ExchangeModelName(6572);
			startPriceToolTip = FactorySellDutch.ExchangeModelName(6576);
		}

        override public string Id() {
            return "{86BDBDC6-15E1-46ab-8B5A-0013D4B3AE99}";
        }
        override public byte ProgId() {
            return 8;
        }
        override public string НазваниеПрограммы() {
            return "Аукцион Plus - голландский + прямой" ;
        }
        override public string ЛогоНижняяСтрока() {
            return "Auction Plus";
        }
        override public string РасширениеФайла() {
            // This follows the file dialog filter format "description|pattern", so a dialog using
            // it lists only files ending in .sd+.
            return @"Auction Plus Files(.sd+)|*.sd+";
        }
        override public string ИмяДемоФайла1Лот() {
            // Both demo file names use the .sd+ extension from the filter above.
            return @"start_auction3.sd+";
        }
        override public string ИмяДемоФайлаМноголотовый() {
            return @"start_auction_Multiple3.sd+";
        }
        override public string КлючРеестра() {
            return "AuctionPlus";
        }
        override public string КороткоеОписание() {
            return "Применяется для проведения аукционов с нескольких позиций продажи сразу по нескольким лотам, голландский и прямой одновременно. .";
        }
        override public string ДлинноеОписание() {
            return "Аукцион с несколькими участниками. Позволяет присутствовать в качестве арендатора. Во всех равных условиях выигрывает участник раннее подавший свою заявку. Предоставляет возможность вести торги по нескольким лотам, голландский и прямой одновременно.";
        }

        /// <summary>
        /// The &lt;b&gt; tags are stripped from the text.
        /// </summary>
        override public string AuctionIntroТекст() {
            // Being a verbatim string, the text keeps its line break and the leading spaces of the
            // second line. The two Replace calls run on every call.
            return @"Добро пожаловать на аукцион. Прежде, чем мы начнем, убедительная просьба, проверить наличие и работоспособность необходимого оборудования. 
                     После того, как вы убедились, что все в полном порядке, включите <b>режим Организатора торгов</b>".Replace("<b>", "").Replace("</b>", "");
        }
        override public string AuctionIntroДемоТекст() {
            return @"Добро пожаловать на аукцион. Прежде, чем мы начнем, убедительная просьба, проверить наличие и работоспособность необходимого оборудования. 
                       После того, как вы убедились, что все в полном порядке, включите <b>режим Организатора торгов</b>".Replace("<b>", "").Replace("</b>", "");
        }
        override public string AuctionTypeoneLotText() {
            // The verbatim literal keeps the embedded newlines and the indentation spaces as part
            // of the returned text.
            return @"Завести и начать из числа готовых для проведения аукциона лот один. 
                                       Применятется для проведения аукциона из одного лота.";
        }
        override public string AuctionTypenewMultiText() {
            return @"Завести и начать непосредственно перед   аукционом от 1го до 100 лотов. 
                                       Применятется для проведения аукционов как из одного лота, 
                                       так и из нескольких лотов. Внести номер лота и стартовую цену с помощью прилагаемой клавиатуры";
        }
        override public string AuctionTypeloadMultiText() {
            return @"Выбрать из числа заведенных один или несколько лотов. 
                                       Продолжить кликом на любой из выбранных лотов. 
                                       Для выбора нескольких лотов использовать CTRL левой кнопкой мыши. 
                                       Для выбора диапазона первый элемент выбрать левой кнопкой, 
                                       последний - правой с нажатым SHIFT";
        }
        override public string AuctionWizardОДемоРежиме() {
            return @"Правые кнопки выбора отключают демо-режим и открывают доступ к настройкам программы автоматической реализации имущества.
                                    С помощью правой нижней лупы можно увеличить интересующий фрагмент ";
        }

        override public string[] AuctionStartToolTips() {
            return new string[] { "шаг", "цена", "стоимость участия", "организатор", "доверенное лицо" };
        }
        override public string[] LotListToolTips() {
            return new string[] { "номер", "номер U", "лот", "цена / минимальная цена", "статус" };
        }    

        override public string AuctionStartРесурсСОтчетом() {
            return "TestView.swf";
        }
        override public string AuctionStartLStartPrice() {
            return "Стартовая цена";
        }
        override public string AuctionStartLStartPriceToolTip() {
            return "Стартовая цена лота";
        }
        override public string AuctionStartLotNameToolTip() {
            return "Краткое название лота";
        }

        override public string LotListDescription() {
            return "Перечень всех лотов, голландский и прямой";
        }
        override public string LotListColumnLotNameHeaderText() {
            return "Название";
        }

        override public UserControl GetSettingsForm() {
            return null;
        }
        
        override public Auction.AuctionWin.StepLotList GetStepLotList() {
            return new Auction.AuctionPlus.SellDutch.StepLotListSellDutch();
        }
        override public Auction.AuctionWin.StepAuctionStart GetStepAuctionStart() {
            // The global:: prefix resolves StatementStatus from the root namespace, so a nested
            // namespace of the same name cannot shadow it.
            return new global::StatementStatus.StepLotDescription();
        }
        
        override public LotMessages GetSubtitles(LotAction action, Lot lot, int firstBidder) {
            // The lot must be a LotSellDutch, as made by GetLot. For any other type the as-cast
            // yields null and reading LotState2 throws NullReferenceException. shtrafDone and
            // bidsDone give the constant-step subtitles, and every other state gives the Dutch
            // ones.
            switch ((lot as SellDutch.LotSellDutch).LotState2) {
                case LotState2Enum.shtrafDone:
                case LotState2Enum.bidsDone:
                    return new SellConstStep.SubtitlesSellConstStep(action, lot, firstBidder);
                default:
                    return new SellDutch.SubtitlesSellDutch();
            }
        }
        override public LotMessages GetShortMessages(LotAction action, Lot lot, int firstBidder) {
            // Short messages come from the base LotMessages whatever the lot's state.
            return new LotMessages(action, lot, firstBidder);
        }
        override public Lot GetLot(AuctionData data, AuctionData.LotRow lotRow) {
            // Every lot this program creates is a LotSellDutch, and the casts in the factory
            // methods here depend on that.
            return new SellDutch.LotSellDutch(data, lotRow);
        }
        override public Auction.AuctionWin.TorgForm GetTorgForm(Lot lot, bool disableSubtitles) {
            // This uses the same routing as GetSubtitles. For example, a lot whose LotState2 is
            // bidsDone opens TorgFormSellConstStep with its six suggested-price labels, while a
            // new Dutch-phase lot opens TorgFormSellDutch.
            switch ((lot as SellDutch.LotSellDutch).LotState2) {
                case LotState2Enum.shtrafDone:
                case LotState2Enum.bidsDone:
                    return new Auction.AuctionPlus.SellConstStep.TorgFormSellConstStep(lot, disableSubtitles);
                default:
                    return new Auction.AuctionPlus.SellDutch.TorgFormSellDutch(lot, disableSubtitles);
            }
        }
        override public LotControl GetLotControl(Lot lot) {
            switch ((lot as SellDutch.LotSellDutch).LotState2) {
                case LotState2Enum.shtrafDone:
                case LotState2Enum.bidsDone:
                    return new LotControlSellDutch(lot);
                default:
                    return new LotControlSellDutch(lot);
            }
            
        }
        override public Auction.AuctionWin.TorgControlPanel GetTorgControlPanel(Auction.AuctionWin.TorgView view, LotControl control) {
            // The state is read through control.Lot, so the control must already hold a
            // LotSellDutch. bidsDone or shtrafDone yields the panel with the typed bid box and the
            // five suggested-price buttons.
            switch ((control.Lot as SellDutch.LotSellDutch).LotState2) {
                case LotState2Enum.shtrafDone:
                case LotState2Enum.bidsDone:
                    return new Auction.AuctionPlus.SellConstStep.TorgControlPanelSellConstStep(view, control);
                default:
                    return new TorgControlPanelSellDutch(view, control);
            }
        }

        override public LotState GetLotState(Lot lot) {
            // Unlike the other factories, this maps shtrafDone and bidsDone to two different state
            // classes. Every other value gets the plain Dutch state.
            switch ((lot as SellDutch.LotSellDutch).LotState2) {
                case LotState2Enum.shtrafDone:
					return new LotStateSellDutchShtrafDone();
                case LotState2Enum.bidsDone:
					return new LotStateSellDutchBidsDone();
                default:
					return new LotStateSellDutch();
            }
        }


    }
}
