namespace Auction
{
    /// <summary>
    /// What has been settled for a lot after its trade.
    /// </summary>
    public enum LotState2Enum
    {
        /// <summary>Nothing settled yet: the lot is in its Dutch phase.</summary>
        none,
        bidsDone,
        shtrafDone
    }
}
