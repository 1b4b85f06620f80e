using Auction.AuctionPlus;
using CommonUtils;
using System;

namespace Auction.AuctionPlus.BuyVarStep
{
    [Serializable]
    public class LotStateBuyVarStep : LotState
    {
        /// <summary>The lot's own step.</summary>
        private decimal StepValueOrg
        {
            get { return Lot.Step; }
        }

        /// <summary>The current step as a percentage of the current price.</summary>
        public decimal Step
        {
            get { return Lot.ChangeStep; }
        }

        /// <summary>Number of the bidder who made the last offer.</summary>
        public int AccessoryNumber
        {
            get { return Lot.LastBidder; }
        }

        /// <summary>The lot is on hold, waiting for its trade to be resumed.</summary>
        public bool IsTradeRestart
        {
            get { return Lot.IsAvialable; }
        }

        /// <summary>
        /// The step stays at the original step value for the whole lot and is not recalculated.
        /// </summary>
        protected override decimal GetStepValue()
        {
            return StepValueOrg;
        }

        /// <summary>
        /// The start price comes from the lot itself: the price the start page writes.
        /// </summary>
        protected override decimal GetStartPrice()
        {
            return Lot.MinPrice;
        }
    }
}
