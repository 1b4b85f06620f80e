using System;
using System.Collections.Generic;

namespace Auction.AuctionPlus.BuyVarStep
{
  [Serializable]
  public class LotBuyVarStep : Lot
  {
    /// <summary>Bidders expected to take part.</summary>
    public readonly List<int> PotencialBidders = new List<int>();
    public readonly int[] IntValues = new int[2];
    public readonly decimal[] DecimalValues = new decimal[2];
    /// <summary>The auction data the lot was made from; none for a lot made by CreateLot.</summary>
    public readonly AuctionData Data;
    /// <summary>The lot's LotID in the auction data.</summary>
    public int ID { get; set; }
    /// <summary>Step before the first offer.</summary>
    public decimal Step1 { get; set; }
    /// <summary>Step after the first offer.</summary>
    public decimal Step2 { get; set; }
    public DateTime TimeStart { get; set; }
    /// <summary>Seconds of the first step.</summary>
    public int TimeStepSec1 { get; set; }
    /// <summary>Seconds of the second step.</summary>
    public int TimeStepSec2 { get; set; }
    public decimal MinimumPrice { get; set; }
    public decimal SecondStepPrice { get; set; }
    public DateTime PriceAcceptedTime { get; set; }
    /// <summary>When the lot ended.</summary>
    public DateTime ActualEndingTime { get; set; }

    /// <summary>
    /// The price the lot goes for; setting it sets the lot's start price.
    /// </summary>
    public new decimal Price
    {
      get { return base.Price; }
      set { StartPrice = value; }
    }

    /// <summary>When the second step begins: the first step's seconds after the start.</summary>
    public DateTime DateTimeSecondStep
    {
      get { return TimeStart.AddSeconds(TimeStepSec1); }
    }

    /// <summary>Seconds of timer i: 0 the first step's, 1 the second's.</summary>
    public int GetTimeToShow(int i)
    {
      return i == 0 ? TimeStepSec1 : TimeStepSec2;
    }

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
              
      return new LotBuyVarStep(lotName, startPrice, bidders);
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
      Data = data;
      ID = (int)lotRow["LotID"];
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
