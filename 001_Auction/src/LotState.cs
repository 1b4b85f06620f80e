using System;

namespace Auction
{
    /// <summary>
    /// Pricing rule of an auction type: the start price and the step of its lots. The base rule
    /// takes both from the lot's data.
    /// </summary>
    [Serializable]
    public class LotState
    {
        public Lot Lot { get; set; }

        public decimal StartPrice
        {
            get { return GetStartPrice(); }
        }

        public decimal StepValue
        {
            get { return GetStepValue(); }
        }

        protected virtual decimal GetStartPrice()
        {
            return Lot.MinPrice;
        }

        protected virtual decimal GetStepValue()
        {
            return Lot.Step;
        }
    }
}
