using Auction.AuctionPlus;
using CommonUtils;
using System;

namespace Auction.AuctionPlus.BuyVarStep
{
    [Serializable]
    public class LotStateBuyVarStep : LotState
    {
        /// <summary>
        /// The step stays at the original step value for the whole lot and is not recalculated.
        /// </summary>
        protected override decimal GetStepValue()
        {
            return StepValueOrg;
        }

        /// <summary>
        /// The start price comes from the same original step value as the step itself.
        /// </summary>
        protected override decimal GetStartPrice()
        {
            return StepValueOrg;
        }
    }
}
