namespace Auction.AuctionWin
{
    /// <summary>
    /// Wizard page with the auction's lots, for the auction types that have one.
    /// </summary>
    public class StepLotList : TSWizards.BaseInteriorStep
    {
    }
}
