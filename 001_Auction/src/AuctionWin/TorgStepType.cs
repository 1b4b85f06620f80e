namespace Auction.AuctionWin
{
    /// <summary>
    /// What a wizard page stands for in the trade.
    /// </summary>
    public enum TorgStepType
    {
        /// <summary>The bidders' registration is confirmed.</summary>
        RegisteredConfirmation
    }
}
