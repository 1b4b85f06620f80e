using System;
using Auction.AuctionWin;

namespace Auction.AuctionPlus
{
  [Serializable]
  public class LotStateBuyConstStep : LotState
  {
    /// <summary>
    /// Each step changes the price by a fixed 0.4; from a start of 100 the next prices are 100.4
    /// and 100.8.
    /// </summary>
    protected override decimal GetStepValue()
    {
      return 0.4M;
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
