/*
 * Builds the HTML-marked subtitle texts for a lot in its constant-step phase.
 * FactorySellDutch.GetSubtitles returns this class once the lot's LotState2 is shtrafDone or
 * bidsDone. Each LotMessages override fills a string.Format template with fixed captions and with
 * values read from Lot: the name, the last price, the current step or the last bidder's name. The
 * private properties read Lot each time they are used, so a message shows the lot's state at the
 * moment it is built. Lines are split with <br/>, and prices are set in bold with <b>.
 */
namespace Auction.AuctionPlus.SellConstStep {
    public class SubtitlesSellConstStep : LotMessages {

        public SubtitlesSellConstStep(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder) {
        }

        string LotName { get { return Lot.Name; } }
        /// <summary>
        /// Every price in these messages is formatted through Lot.GetCost, so all of them share one
        /// currency format.
        /// </summary>
        string LastPrice { get { return Lot.GetCost(Lot.LastPrice); } }
        /// <summary>
        /// The step uses the same GetCost formatting as the prices, and only GetMsgStepValueChanged
        /// shows it.
        /// </summary>
        string StepDescription { get { return Lot.GetCost(Lot.CurrentStep); } }
        /// <summary>The leader is the last bidder.</summary>
        string LastLeader { get { return Lot.BidderName(Lot.LastBidder); } }
        /// <summary>
        /// This is the same name as LastLeader, so the participant lines ("Участник - name") also
        /// show the last bidder.
        /// </summary>
        string BidderName { get { return LastLeader; } }
        string GetLastLeaderName() { return LastLeader; }
        string GetLeadersTitle() { return "Лидер торгов"; }
        string BidderPosition { get { return "Участник"; } }
        string ArendatorName { get { return "Арендатор"; } }
        string ArendatorCaption { get { return "Арендатор"; } }
        string RefusedPlace { get { return "Отказ"; } }
        string NewBidCaption { get { return "Новая цена: "; } }
        string LotContext { get { return "Идут"; } }
        string PositionOfOwnerNoun { get { return "Собственник"; } }
        string PositionOfOwnerTitle { get { return "Собственник"; } }
        string StrDativPositionOfOwner { get { return "Собственнику"; } }
        string GetOrganizerTitle() { return "Организатор торгов"; }
        string GetOrganizerName() { return ""; }
        string LotDescriptionGenitiv { get { return ""; } }

        override protected string GetMsgNothing() {
            return string.Format(@"Как только цена достигает минимальной величины, торги заканчиваются!", LotName, GetLeadersTitle(), GetLastLeaderName(), LastPrice, ArendatorCaption);
        }
        override protected string GetMsgBidRolledBack() {
            // {1} and {2} give the leader title and the last bidder's name, {3} the price in bold
            // and {4} the tenant caption. The next two messages use this same layout.
            return string.Format("Отмена последней ставки!<br/><br/>Торги {0}<br/>Лидер торгов - {1} - {2} <br/><br/><b>Предыдущая цена {3}</b><br/>{4}",
                LotName, GetLeadersTitle(), GetLastLeaderName(), LastPrice, ArendatorCaption);
        }
        override protected string GetMsgMinimalStepValueReached() {
            // This uses the rollback layout, with the heading and bold caption changed to mark the
            // price as final.
            return string.Format("Торги закончены ! Минимальная цена достигнута!<br/><br/>Торги {0}<br/>Лидер торгов - {1} - {2} <br/><br/><b>Финальная цена {3}</b><br/>{4}",
                LotName, GetLeadersTitle(), GetLastLeaderName(), LastPrice, ArendatorCaption);
        }
        override protected string GetMsgLotTradeCanceled() {
            return string.Format("Торги по {0} отменены по решению организаторов.<br/>Цена, установленная в процессе торгов, объявлена не действительной.",
                LotName);
        }
        override protected string GetMsgStepValueChanged() {
            // This uses the same layout, but {3} is StepDescription, so the bold line shows the
            // new step and not a price.
            return string.Format("Торги {0}<br/>Лидер торгов - {1} - {2} <br/><br/><b>Новый шаг торгов {3}</b><br/>{4}",
                LotName, GetLeadersTitle(), GetLastLeaderName(), StepDescription, ArendatorCaption);
        }
        override protected string GetMsgOfferToArendator() {
            // The inner string.Format builds argument {4}, e.g. "Идут торги" followed by the lot
            // name. {2} and {3} both print the last bidder's name, because GetLastLeaderName
            // returns LastLeader.
            return string.Format("{0} предложили {1}!<br/>{2} - {3}<br/><br/>{4}<br/>{5}", 
                GetLeadersTitle(), LastPrice, GetLastLeaderName(), LastLeader,
                string.Format("{0} торги {1}", LotContext, LotName),
                ArendatorCaption);
        }
        override protected string GetMsgPriceNotAcceptedByArendator() {
            // The placeholders are used out of order. The tenant caption {0} comes first, then the
            // price {4} and the refusal caption {5}, then participant {1} with name {2}, the lot
            // name {3} and finally the tenant caption {6}.
            return string.Format("{0} отказался принять предложенную цену в размере {4}.<br/>{5}<br/><br/>{1} - {2}<br/><br/>Торги {3}<br/>{6}",
                ArendatorName, BidderPosition, BidderName, LotName, LastPrice, RefusedPlace, ArendatorCaption);
        }
        override protected string GetMsgPriceAcceptedByArendator() {
            return string.Format("{0} принял предложенную цену в размере {1}.<br/>{2}<br/><br/>{3} - {4}<br/><br/>",
                ArendatorName, LastPrice, RefusedPlace, BidderPosition, BidderName);
        }
        override protected string GetMsgPriceNotAccepted() {
            // The owner noun {3} comes right after the price, ahead of the lot name {4}.
            return string.Format("Представитель {0} - {1} отказался принять предложенную цену в размере {2}.<br/>{3}<br/><br/>Торги {4}<br/>{5}<br/>{6}",                
                BidderPosition, BidderName, LastPrice, PositionOfOwnerNoun, LotName, RefusedPlace, ArendatorCaption);
        }
        override protected string GetMsgPriceAccepted() {
            // This starts with the dative owner caption and ends with RefusedPlace after the
            // "(лидер торгов)." text, with no separator between them.
            return string.Format("{0} принял предложенную цену в размере {1}.<br/>{2}  {3}<br/><br/>(лидер торгов).{4}",
                StrDativPositionOfOwner, LastPrice, PositionOfOwnerTitle, BidderName, RefusedPlace);
        }
        override protected string GetMsgNewPriceAnnounced() {
            return string.Format("{0}<br/>{1} - {2}<br/><br/>Торги {3}<br/><b>{4}{5}</b><br/>{6}",
                GetLeadersTitle(), BidderPosition, BidderName, LotName, NewBidCaption, LastPrice, ArendatorCaption);
        }
        override protected string GetMsgLotTradeFinished() {
            // The leader title and the bidder's name come first. NewBidCaption followed by
            // LastPrice then gives the closing price line.
            return string.Format("{0} {1}<br/>Торги {2} закончены.<br/>{3}{4}",
                GetLeadersTitle(), LastLeader, LotName, NewBidCaption, LastPrice);
        }
        override protected string GetMsgLotTradeBegan() {
            // LotDescriptionGenitiv is appended right after the lot name with no space, so any
            // text it returns needs its own leading space.
            return string.Format("{0} {1}<br/>объявляет о начале торгов {2}{3}<br/>{4}",
                GetOrganizerTitle(), GetOrganizerName(), LotName, LotDescriptionGenitiv, ArendatorCaption);
        }

    }
}
