/*
 * Sets the start price to the lot's current price and the step to 2.5% of it, rounded, never below
 * zero.
 */
using System;
namespace Auction.Auction67
{
    [System.Serializable]
    public class LotState67: LotState
    {
        protected override decimal GetStepValue()
        {
            decimal p = Math.Round(Lot.CurrentPrice * 0.025m, 0);
            return p < 0 ? 0 : p;
        }
        protected override decimal GetStartPrice()
        {
            return Lot.CurrentPrice;
        }
    }

}
