using System;

namespace Auction.AuctionPlus.SellDutch {
    /// <summary>
    /// Pricing of a lot in its Dutch phase: the base rule, from the lot's data.
    /// </summary>
    [Serializable]
    public class LotStateSellDutch : LotState {
    }

    /// <summary>
    /// Pricing of a lot once its penalty is settled: the base rule, from the lot's data.
    /// </summary>
    [Serializable]
    public class LotStateSellDutchShtrafDone : LotState {
    }

    /// <summary>
    /// Pricing of a lot once its bids are done: the base rule, from the lot's data.
    /// </summary>
    [Serializable]
    public class LotStateSellDutchBidsDone : LotState {
    }
}
