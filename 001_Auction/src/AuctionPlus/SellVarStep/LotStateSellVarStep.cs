using System;
using System.Runtime.CompilerServices;
using CommonSimple;
using CommonSimple.AuctionPlus.SellVarStep;

namespace Auction.AuctionPlus.SellVarStep
{
  /// <summary>
  /// Marked Serializable so lot state can be serialized with its base LotState.
  /// </summary>
  [Serializable]
  public class LotStateSellVarStep : LotState
  {
  }
}
