namespace Auction.AuctionWin.TSWizards
{
    /// <summary>
    /// An introductory or registration page: its Next button starts disabled, until the page
    /// enables it.
    /// </summary>
    public class BaseExteriorStep : BaseStep
    {
        public BaseExteriorStep()
        {
            IsEnableNext = false;
        }
    }
}
