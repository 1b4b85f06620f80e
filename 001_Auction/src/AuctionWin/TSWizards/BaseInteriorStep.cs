namespace Auction.AuctionWin.TSWizards
{
    /// <summary>
    /// A page of the wizard's main part.
    /// </summary>
    public class BaseInteriorStep : BaseStep
    {
    }
}
