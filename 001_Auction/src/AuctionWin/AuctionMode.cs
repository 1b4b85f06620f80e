namespace Auction.AuctionWin
{
    /// <summary>
    /// What the auction program is doing: not yet chosen, or preparing the auction.
    /// </summary>
    public enum AuctionMode
    {
        Undefined,
        amInitial
    }
}
