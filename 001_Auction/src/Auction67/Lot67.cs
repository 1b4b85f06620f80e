using System;

namespace Auction.Auction67
{
    /// <summary>
    /// A lot of auction 67, which keeps the signed change of its step at the step's last change:
    /// negative when a price not accepted lowers the step.
    /// </summary>
    [Serializable]
    public class Lot67 : Lot
    {
        public Lot67(AuctionData data, AuctionData.LotRow lotRow) : base(data, lotRow)
        {
        }

        public decimal ИзменениеШагаРоста { get; private set; }

        public override decimal CurrentStep
        {
            get { return base.CurrentStep; }
            set
            {
                if (value != base.CurrentStep)
                    ИзменениеШагаРоста = value - base.CurrentStep;
                base.CurrentStep = value;
            }
        }
    }
}
