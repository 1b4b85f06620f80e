using Auction.AuctionWin;

namespace Auction.AuctionPlus
{
  /// <summary>
  /// Every override is empty, so price events leave this control unchanged.
  /// </summary>
  public class LotControlBuyConstStep : LotControl
  {
    public override void PriceNotAccepted()
    {
    }

    public override void PriceAccepted(int bidder, decimal price)
    {
    }

    protected override void UpdateControls()
    {
    }

    protected void _SetAditionalPrices(decimal value, int count)
    {
    }
  }
}
