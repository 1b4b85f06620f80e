using System;
using System.Collections.Generic;
using Auction.AuctionPlusCommon;

namespace Auction.AuctionPlus.BuyVarStep
{
  [Serializable]
  public class LotBuyVarStep : Lot
  {
    /// <summary>
    /// Конкретный метод изготовления лотов.
    /// </summary>
    /// <param name="lotName">Имя</param>
    /// <param name="startPrice">Начальная цена</param>
    /// <param name="biddersString">Список потенциальных участников</param>
    public static LotBuyVarStep CreateLot(string lotName,
                                          decimal startPrice, 
                                          string biddersString)
    {
      // Bidder numbers are separated by spaces; repeated spaces yield no empty entries. An empty
      // or all-space string gives a lot with no potential bidders.
      var bidders = new List<int>();
      const char separator = ' ';
      var splitBidders = biddersString.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries);
      // Convert.ToInt32 throws FormatException on a non-numeric token and OverflowException
      // outside the Int32 range, so one bad token aborts the whole lot. Example: "3  7 12" gives
      // 3, 7, 12.
      foreach (var splitBidder in splitBidders)
        bidders.Add(Convert.ToInt32(splitBidder));
              
      var lot = new LotBuyVarStep(lotName, startPrice, bidders);
      return lot;
    }

    public LotBuyVarStep(string lotName, decimal startPrice, List<int> bidders)
      : base(startPrice, lotName)
    {
      foreach (int bidder in bidders)
        PotencialBidders.Add(bidder);
    }

    #region КОНСТРУКТОРЫ

    /// <summary>
    /// Restores the lot from a stored row. Index 0 of each value array holds the price, both steps,
    /// the start time and the two step timers; index 1 holds the minimum price, the second-step
    /// price and the accepted time. The row must have at least two entries in each array read here.
    /// </summary>
    public LotBuyVarStep(AuctionData data, AuctionData.LotRow lotRow)
      : base(data, lotRow)
    {
      Price = lotRow.DecimalValues[0];
      Step1 = lotRow.DecimalValues1[0];
      Step2 = lotRow.DecimalValues2[0];
      TimeStart = lotRow.DateTimeValues[0];
      IntValues[0] = lotRow.IntValues[0];
      TimeStepSec1 = lotRow.IntValues1[0];
      TimeStepSec2 = lotRow.IntValues2[0];
      DecimalValues[1] = lotRow.DecimalValues[1];
      MinimumPrice = lotRow.DecimalValues1[1];
      SecondStepPrice = lotRow.DecimalValues2[1];
      PriceAcceptedTime = lotRow.DateTimeValues[1];
    }
    #endregion

  }
}
