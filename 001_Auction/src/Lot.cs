using System;
using System.Collections.Generic;
using CommonUtils;

namespace Auction
{
    /// <summary>
    /// One lot of an auction: its name, prices and step, the bids taken on it and its trading
    /// state. The auction type's LotState gives the start price and the step.
    /// </summary>
    [Serializable]
    public class Lot
    {
        public delegate void LotEventHandler(object sender, LotEventArgs e);

        /// <summary>
        /// Bidder number of the lot's owner: the owner's bid accepts the last bid and ends the lot.
        /// </summary>
        public const int LotOwnerNumber = 0;

        /// <summary>
        /// Bidder number that stands for no bidder.
        /// </summary>
        public const int NoBidFirstNumber = -1;

        /// <summary>
        /// One bid taken on the lot.
        /// </summary>
        [Serializable]
        public class Bid
        {
            public readonly int Bidder;
            public readonly decimal Price;
            public readonly DateTime Time;

            public Bid(int bidder, decimal price, DateTime time)
            {
                Bidder = bidder;
                Price = price;
                Time = time;
            }
        }

        public readonly List<Bid> Bids = new List<Bid>();
        private LotState _lotState;

        public string Name { get; set; }
        /// <summary>Lowest offer the lot is given for (the data's MinOffer).</summary>
        public decimal MinPrice { get; set; }
        /// <summary>Price step set in the lot's data.</summary>
        public decimal Step { get; set; }
        public decimal StartPrice { get; set; }
        public virtual decimal CurrentStep { get; set; }
        public int StepN { get; set; }
        public LotStateEnum State { get; set; }
        public string StateInfo { get; set; }
        /// <summary>Seconds after which a bid taken while the lot is on hold counts.</summary>
        public int ConfirmSeconds { get; set; } = 10;
        public string Currency { get; set; } = "руб.";
        public decimal[] AditionalPrices { get; set; } = new decimal[0];
        public string AditionalPriceValue { get; set; }
        public string AditionalPriceCaption { get; set; }

        public Lot(AuctionData data, AuctionData.LotRow lotRow)
        {
            Name = lotRow.LotName;
            MinPrice = lotRow.MinOffer;
            Step = lotRow.Step;
            StartPrice = MinPrice;
            CurrentStep = Step;
        }

        /// <summary>
        /// A lot made apart from the auction's data, with its name and start price.
        /// </summary>
        public Lot(decimal startPrice, string lotName)
        {
            Name = lotName;
            MinPrice = startPrice;
            StartPrice = startPrice;
        }

        /// <summary>
        /// The auction type's pricing rule; setting it takes the start price and step from it.
        /// </summary>
        public LotState LotState
        {
            get { return _lotState; }
            set
            {
                _lotState = value;
                value.Lot = this;
                StartPrice = value.StartPrice;
                CurrentStep = value.StepValue;
            }
        }

        public int BidCount
        {
            get { return Bids.Count; }
        }

        public decimal BidPrice(int i)
        {
            return Bids[i].Price;
        }

        public int LastBidder
        {
            get { return BidCount == 0 ? NoBidFirstNumber : Bids[BidCount - 1].Bidder; }
        }

        /// <summary>
        /// Price of the last bid, or the start price while there is none.
        /// </summary>
        public decimal CurrentPrice
        {
            get { return BidCount == 0 ? StartPrice : BidPrice(BidCount - 1); }
        }

        /// <summary>
        /// Price of the last bid, or the start price while there is none.
        /// </summary>
        public decimal LastPrice
        {
            get { return CurrentPrice; }
        }

        /// <summary>
        /// Price the lot goes for.
        /// </summary>
        public decimal Price
        {
            get { return CurrentPrice; }
        }

        public string FirstBidderDescription
        {
            get { return GetFirstBidderDesription(LastBidder); }
        }

        /// <summary>
        /// The current step as a percentage of the current price.
        /// </summary>
        public decimal ChangeStep
        {
            get { return CurrentPrice == 0 ? 0 : Math.Round(CurrentStep * 100 / CurrentPrice, 1); }
        }

        public string FirstStepPercent
        {
            get { return (StartPrice == 0 ? 0 : Step / StartPrice).ToString("P1", MyApp.CI); }
        }

        public string LastStepPercent
        {
            get { return (ChangeStep / 100).ToString("P1", MyApp.CI); }
        }

        /// <summary>
        /// On hold after an undone sale, waiting for the trade to be resumed.
        /// </summary>
        public bool IsAvialable
        {
            get { return State == LotStateEnum.Wait; }
        }

        public bool IsClosed
        {
            get { return State == LotStateEnum.End; }
        }

        /// <summary>
        /// Takes a bid and the step the auction type gives after it. The owner's bid records no
        /// price: it accepts the last bid and the lot is sold.
        /// </summary>
        public void AddBid(int bidder, decimal price)
        {
            if (bidder == LotOwnerNumber)
            {
                State = LotStateEnum.End;
                return;
            }
            Bids.Add(new Bid(bidder, price, DateTime.Now));
            State = LotStateEnum.Exist;
            CurrentStep = LotState.StepValue;
        }

        /// <summary>
        /// Takes back the last bid and puts the lot on hold until its trade is resumed.
        /// </summary>
        public void Undo()
        {
            if (BidCount > 0)
                Bids.RemoveAt(BidCount - 1);
            State = LotStateEnum.Wait;
        }

        /// <summary>
        /// A price as money text, for example "1 500,00 руб.".
        /// </summary>
        public static string GetCost(decimal value)
        {
            return Utils.FormatMoney(value, "руб.");
        }

        /// <summary>
        /// A bidder as the log names the one who bids ("Участник № 5").
        /// </summary>
        public static string BidderName(int bidder)
        {
            return "Участник № " + bidder;
        }

        /// <summary>
        /// Who a bidder number stands for, as the log names the buyer ("лот продан участнику № 5").
        /// </summary>
        public static string GetFirstBidderDesription(int bidder)
        {
            switch (bidder)
            {
                case NoBidFirstNumber:
                    return "без участника";
                case LotOwnerNumber:
                    return "владельцу лота";
                default:
                    return "участнику № " + bidder;
            }
        }
    }
}
