using System;

namespace Auction.AuctionPlus.SellVarStep
{
  /// <summary>
  /// Marked Serializable so lot state can be serialized with its base LotState. LotControlSellVarStep
  /// sets its values from the lot when the trade is initialized.
  /// </summary>
  [Serializable]
  public class LotStateSellVarStep : LotState
  {
    /// <summary>The arendator accepted the price.</summary>
    public bool ПринятоНачПродавцом;
    /// <summary>Start value: the lot's start price, after a price not accepted that price.</summary>
    public decimal НачальнаяВеличина;
    /// <summary>Running price: the last bid taken, or the start value.</summary>
    public decimal РанПриЦене;
    /// <summary>The step the price asked is above the running price; "Уменьшить шаг" lowers it.</summary>
    public decimal НачальныйРазмерШага;
    /// <summary>What "Уменьшить шаг" takes off the step and the price asked.</summary>
    public decimal ВеличШага;
    /// <summary>The price asked: the running price and the step.</summary>
    public decimal ТекВелич;
  }
}
