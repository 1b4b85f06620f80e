using Auction.AuctionWin;

namespace Auction.AuctionPlus
{
  /// <summary>
  /// Every override passes on to the base control, so price events are handled as in every
  /// auction.
  /// </summary>
  public class LotControlBuyConstStep : LotControl
  {
    public LotControlBuyConstStep(Lot lot) : base(lot)
    {
    }

    public override void PriceNotAccepted()
    {
      base.PriceNotAccepted();
    }

    public override void PriceAccepted(int bidder, decimal price)
    {
      base.PriceAccepted(bidder, price);
    }

    protected override void UpdateControls()
    {
      base.UpdateControls();
    }

    protected void _SetAditionalPrices(decimal value, int count)
    {
    }
  }
}
