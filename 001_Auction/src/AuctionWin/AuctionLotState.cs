namespace Auction.AuctionWin
{
    /// <summary>
    /// State of the lot a grid shows.
    /// </summary>
    public enum AuctionLotState
    {
        alsWaiting
    }
}
