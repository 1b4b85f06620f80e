/*
 * Marks lots of this auction type; it adds nothing beyond the base Lot.
 */
using System;
using Auction.AuctionWin;
using Auction.CommonUtils;

namespace Auction.AuctionPlus
{
  [Serializable]
  public class LotBuyConstStep : Lot
  {
    public LotBuyConstStep(AuctionData data, AuctionData.LotRow lotRow)
      : base(data, lotRow)
    {
    }
  }
}
