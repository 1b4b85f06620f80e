namespace Auction.AuctionWin
{
    /// <summary>
    /// Settings panel of an auction type.
    /// </summary>
    public interface ISettings
    {
        string GetPanelName();
        string GetHelpKeyword();
    }
}
