namespace Auction
{
    /// <summary>
    /// Trading state of a lot.
    /// </summary>
    public enum LotStateEnum
    {
        /// <summary>No bid taken yet.</summary>
        WaitingStart,
        /// <summary>Bids are being taken.</summary>
        Exist,
        /// <summary>On hold after a sale was undone, until trading is resumed.</summary>
        Wait,
        /// <summary>Suspended while the lot is edited.</summary>
        Editing,
        /// <summary>Sold: the lot's owner accepted the last bid.</summary>
        End,
        /// <summary>The first step's time is over; the second step is about to begin.</summary>
        WaitingSecondStep,
        /// <summary>Bids are being taken with the second step.</summary>
        SecondStep
    }
}
