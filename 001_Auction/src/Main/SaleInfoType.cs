namespace Auction.Main.SaleInfo
{
    /// <summary>
    /// Kind of sale.
    /// </summary>
    public enum SaleInfoType
    {
        ConstSaleStandart
    }
}
