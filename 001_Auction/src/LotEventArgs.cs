using System;

namespace Auction
{
    /// <summary>
    /// One lot event: what happened, by which bidder, at what price and when.
    /// </summary>
    public class LotEventArgs : EventArgs
    {
        public readonly LotAction LotAction;
        public readonly int FirstBidder = Lot.NoBidFirstNumber;
        public readonly decimal Price;
        public readonly int StepN;
        public readonly DateTime DateTime = DateTime.Now;

        public LotEventArgs(LotAction lotAction)
        {
            LotAction = lotAction;
        }

        public LotEventArgs(LotAction lotAction, int firstBidder, decimal price, int stepN) : this(lotAction)
        {
            FirstBidder = firstBidder;
            Price = price;
            StepN = stepN;
        }
    }
}
