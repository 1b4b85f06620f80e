namespace Auction
{
    /// <summary>
    /// What has been settled for a lot after its trade.
    /// </summary>
    public enum LotState2Enum
    {
        bidsDone,
        shtrafDone
    }
}
