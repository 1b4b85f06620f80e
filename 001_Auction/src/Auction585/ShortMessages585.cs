/*
 * Chooses the text of each short lot message from the lot's current Action. Each message kind is
 * an override that returns a string for the actions it covers and null for the rest. Nothing here
 * keeps state; the constructor passes action, lot and first bidder straight to LotMessages, which
 * exposes Action. Most message kinds are tied to the two disposed-and-no-competitors actions, with
 * separate wording for the bidder and the arendator where the outcome of a contract is reported.
 */
using System;

namespace Auction.Auction585
{
    public class ShortMessages585 : LotMessages
    {
        public ShortMessages585(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
        {
        }

		#region Messages
		/// <summary>
		/// Three kinds never produce text: this one, GetMsgLotTradeCanceled and GetMsgLotTradeBegan
		/// return null for every action.
		/// </summary>
		protected override string GetMsgNothing()
		{
			return null;
		}

		/// <summary>
		/// The stacked case labels share one return, so both winning actions give the rollback
		/// notice; any other action, the disposed ones included, yields null.
		/// </summary>
		protected override string GetMsgBidRolledBack()
		{
			switch (Action)
			{
				case LotAction.BidderWinning:
				case LotAction.ArendatorWinning:
					return "Предыдущая ставка отменена!";

				default:
					return null;
			}
		}
		/// <summary>
		/// Only NewPriceAnnounced produces text; every other action falls through to null.
		/// </summary>
		protected override string GetMsgNewPriceAnnounced()
        {
            if (Action == LotAction.NewPriceAnnounced)
                return "Аукционист рассматривает Вашу ставку";
            return null;
        }

        /// <summary>
        /// Covers only the arendator-winning and arendator-disposed actions; the bidder-side
        /// actions get null here.
        /// </summary>
        protected override string GetMsgMinimalStepValueReached()
        {
            switch (Action)
            {
                case LotAction.ArendatorWinning:
                case LotAction.ArendatorDisposedAndNoCompetitors:
                    return
                        "Шаг цены достиг минимального значшения. Больше ставки не принимаются.\nАукционист предостедет лот Арендодателю";
                default:
                    return null;
            }
        }

		protected override string GetMsgLotTradeCanceled()
		{
			return null;
		}

		/// <summary>
		/// Returns an empty string rather than null for the two disposed actions, a value distinct
		/// from the null returned for every other action.
		/// </summary>
		protected override string GetMsgStepValueChanged()
		{
			switch (Action)
			{
				case LotAction.BidderDisposedAndNoCompetitors:
				case LotAction.ArendatorDisposedAndNoCompetitors:
					return "";

				default:
					return null;
			}
		}

		protected override string GetMsgOfferToArendator()
		{
			switch (Action)
			{
				case LotAction.BidderDisposedAndNoCompetitors:
				case LotAction.ArendatorDisposedAndNoCompetitors:
					return
						"Аукционист рассматривает предложение Арендодателя \nпропал:деловой контакт!";

				default:
					return null;
			}

		}

		protected override string GetMsgPriceNotAcceptedByArendator()
        {
            switch (Action)
            {
                case LotAction.BidderDisposedAndNoCompetitors:
                case LotAction.ArendatorDisposedAndNoCompetitors:
                    return
                        "Аукционист уведомил Арендодателя, \nчто никто из участников негове";
                default:
                    return null;
            }
        }

        protected override string GetMsgPriceAcceptedByArendator()
        {
            switch (Action)
            {
                case LotAction.BidderDisposedAndNoCompetitors:
                case LotAction.ArendatorDisposedAndNoCompetitors:
				return
					"Аукционист уведомил Арендодателя, \nчто никто из участников не рассматривает Ваше предложение.\nТорги закончены!";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unlike the arendator-related messages above, the two disposed actions get different
        /// texts here: the bidder case speaks to the participant directly, while the arendator case
        /// reports on the participant.
        /// </summary>
        protected override string GetMsgPriceNotAccepted()
        {
            switch (Action)
            {
                case LotAction.BidderDisposedAndNoCompetitors:
					return
						"Арендодатель отказался подписывать контракт с вами.\nТорги по текущему лоту остановлены.";

				case LotAction.ArendatorDisposedAndNoCompetitors:
					return "Арендодатель отказался подписать контракт с участником. Аукцион окончен.";
                default:
                    return null;
            }
        }

        protected override string GetMsgPriceAccepted()
        {
            switch (Action)
            {
				case LotAction.BidderDisposedAndNoCompetitors:
					return
						"Арендодатель подписал контракт с вами.\nТорги закончены!";

				case LotAction.ArendatorDisposedAndNoCompetitors:
					return
						"Арендодатель подписал контракт с участником. Аукцион окончен.";


				default:
                    return null;
            }
        }

        /// <summary>
        /// The returned text contains a {0} format item; if it is passed to string.Format with no
        /// argument, a FormatException is thrown.
        /// </summary>
        protected override string GetMsgLotTradeFinished()
        {
            switch (Action)
            {
				case LotAction.BidderDisposedAndNoCompetitors:
				case LotAction.ArendatorDisposedAndNoCompetitors:
					return
                        "\nВнимание, торги на лот # {0} окончены";

                default:
                    return null;
            }
        }

        protected override string GetMsgLotTradeBegan()
        {
            return null;
        }
		#endregion
    }
}
