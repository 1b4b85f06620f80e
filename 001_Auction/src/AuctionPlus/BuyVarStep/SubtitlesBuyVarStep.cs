/*
 * Builds the subtitle texts for each lot event from the current price and step on the lot and from
 * the bidder and percentage on its LotStateBuyVarStep. Each getter formats a new string on every
 * call, so the text shows the lot's values at that moment. The lot total comes from the auction
 * data behind the lot, and the finished count is one or zero, taken from the lot's closed flag.
 */
using Auction.AuctionPlus;
using CommonUtils;
using System;

namespace Auction.AuctionPlus.BuyVarStep
{
    public class SubtitlesBuyVarStep : LotMessages
    {
        public SubtitlesBuyVarStep(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
        {
        }

        private LotStateBuyVarStep LotState
        {
            // Throws InvalidCastException when the lot's state is of another type, so the lot must
            // carry a LotStateBuyVarStep before any message that uses it is built.
            get { return (LotStateBuyVarStep)Lot.LotState; }
        }

        private decimal CurrentPrice
        {
            get { return Lot.CurrentPrice; }
        }

        private decimal CurrentStep
        {
            get { return Lot.CurrentStep; }
        }

        private string CurrentLot
        {
            get { return Lot.Name; }
        }

        /// <summary>The lots of the auction data the lot was made from.</summary>
        private int CountLots
        {
            get { return ((LotBuyVarStep)Lot).Data.Lot.Rows.Count; }
        }

        /// <summary>Lots of that data whose trade has ended: the program trades one at a time, this one.</summary>
        private int CountTradesFinished
        {
            get { return Lot.IsClosed ? 1 : 0; }
        }

        private string SubTitleLotSale
        {
            get { return String.Format("Лот «{0}» выставлен на торги", Lot.Name); }
        }

        protected override string GetMsgNothing()
        {
            // With a nonzero percentage, the expected bid is the price plus that percent of the
            // current step: price 1000, step 50 and percent 10 give 1000 + 50 / 100 * 10 =
            // 1005.00. With zero, the whole step is added, giving 1050.00.
            if (LotState.Step != 0)
                return String.Format("Ожидается предложение от {0:0.00}", CurrentPrice + CurrentStep / 100 * LotState.Step);
            else
                return String.Format("Ожидается предложение от {0:0.00}", CurrentPrice + CurrentStep);
        }

        protected override string GetMsgZeroReached()
        {
            return String.Format("Лот снят. Торги окончены. Успешно завершено {0} лотов из {1}", CountTradesFinished, CountLots); 
        }

        protected override string GetMsgBidRolledBack()
        {
            return "Отказ";
        }

        protected override string GetMsgMinimalStepValueReached()
        {
            return String.Format("Достигнут минимальный шаг");
        }

        protected override string GetMsgLotTradeCanceled()
        {
            // The percent goes through the ToAmountString extension, and the last bidder and the
            // counts are read when the message is built.
            return String.Format("Лот {0} снят. Шаг (%) = {1}, Беседка {2} успешно завершено {3} лотов из {4}", CurrentLot, LotState.Step.ToAmountString(), LotState.AccessoryNumber, CountTradesFinished, CountLots);
        }

        protected override string GetMsgStepValueChanged()
        {
            return String.Format("Шаг изменен на {0} %", LotState.Step);
        }

        protected override string GetMsgPriceNotAccepted()
        {
            return String.Format("{0:0.00} Отказ", CurrentPrice);
        }

        protected override string GetMsgPriceAccepted()
        {
            return String.Format("{0:0.00} Бесед. {1}", CurrentPrice, LotState.AccessoryNumber);
        }

        protected override string GetMsgNewPriceAnnounced()
        {
            return String.Format("{0:0.00}", CurrentPrice);
        }

        protected override string GetMsgLotTradeFinished()
        {
            // The restart flag changes only the wording, and both branches report the same
            // finished and total counts.
            string quantityMsg = LotState.IsTradeRestart ? " Повтор торгов разрешен, Кол-во" : ", Кол-во успешно завершенных лотов";
            return String.Format("Достигнуто максимальное кол-во предложений. {0} {1} из {2}", quantityMsg,  CountTradesFinished, CountLots);
        }

        protected override string GetMsgLotTradeBegan()
        {
            return SubTitleLotSale;
        }
    }
}
