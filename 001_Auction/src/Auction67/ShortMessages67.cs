/*
 * Supplies auction 67's Russian texts for each lot event by overriding the LotMessages hooks.
 * Every hook returns a fixed string except the step-change message, which reads ИзменениеШагаРоста
 * from the lot.
 */
using System;

namespace Auction.Auction67
{
    public class ShortMessages67 : LotMessages
    {
        public ShortMessages67(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
        {
        }

        /// <summary>
        /// The message's lot, which Factory67 gives as a Lot67.
        /// </summary>
        private new Lot67 Lot
        {
            // The cast throws InvalidCastException if base.Lot is not a Lot67. Because of new, Lot
            // inside this class means this Lot67 view.
            get { return (Lot67)base.Lot; }
        }

        protected override string GetMsgNothing()
        {
            return "Заявок нет.";
        }
        protected override string GetMsgBidRolledBack()
        {
            return "Заявка по лоту отклонена.";
        }
        protected override string GetMsgMinimalStepValueReached()
        {
            return "ДОСТИГНУТ МИНИМАЛЬНЫЙ ШАГ РОСТА.";
        }
        protected override string GetMsgLotTradeCanceled()
        {
            return "Торги по лоту сняты.";
        }
        protected override string GetMsgStepValueChanged()
        {
            // The base text is used as a format string with two arguments. The first is chosen by
            // the sign of ИзменениеШагаРоста: above zero gives the increased-growth text, and zero
            // or below gives the step-reduced text. The second scales the change by 0.001, so a
            // change of 2500 shows as 2.5.
            return String.Format(base.GetMsgStepValueChanged(), Lot.ИзменениеШагаРоста > 0 ? "ИЗМЕНЕНЫ УСЛОВИЯ ТОРГОВ - рост увеличен. Предлагайте цену на прежних условиях." : "ИЗМЕНЕНЫ УСЛОВИЯ ТОРГОВ - шаг снижен!", Lot.ИзменениеШагаРоста * 0.001m);
        }
        protected override string GetMsgOfferToArendator()
        {
            return "ПРЕДЛАГАЕМАЯ ВАМИ СУММА ИНВЕСТИЦИЙ ОТПРАВЛЕНА АРЕНДАТОРУ. ДОЖДИТЕСЬ ОТВЕТА АРЕНДАТОРА!";
        }
        protected override string GetMsgPriceNotAcceptedByArendator()
        {
            return "ПРЕДЛОЖЕННАЯ СУММА ИНВЕСТИЦИЙ НЕ ПРИНЯТА АРЕНДАТОРОМ.";
        }
        protected override string GetMsgPriceAcceptedByArendator()
        {
            return "ПРЕДЛОЖЕННАЯ СУММА ИНВЕСТИЦИЙ ПРИНЯТА АРЕНДАТОРОМ.";
        }
        protected override string GetMsgPriceNotAccepted()
        {
            return "ПРЕДЛОЖЕННАЯ СУММА ЗА ЛОТ МЕНЬШЕ ЗАПУЩЕННОЙ.";
        }
        protected override string GetMsgPriceAccepted()
        {
            return "ВНИМАНИЕ! ВЫ ПРЕДЛАГАЕТЕ ПОЛЕЗНЫЕ ИНВЕСТИЦИИ";
        }
        protected override string GetMsgNewPriceAnnounced()
        {
           return "АУКЦИОН БУДЕТ ПРОДОЛЖЕН РЕЖИМЕ ОЖИДАНИЯ ЦЕНЫ АРЕНДАТОРА.";
        }
        protected override string GetMsgLotTradeFinished()
        {
            return "ТОРГОВ ЗАВЕРШЕН.";
        }

        protected override string GetMsgLotTradeBegan()
        {
            return "ТОРГИ ОБЪЯВЛЕНЫ";
        }
    }
}
