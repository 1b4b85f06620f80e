using System;

namespace Auction.AuctionWin.TSWizards
{
    /// <summary>
    /// Kind of a wizard page; Finish marks the page that completes the client's registration.
    /// </summary>
    [Flags]
    public enum HeaderStepType
    {
        Exterior = 1,
        Interior = 2,
        Finish = 4
    }
}
