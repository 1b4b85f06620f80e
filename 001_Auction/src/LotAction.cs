namespace Auction
{
    /// <summary>
    /// What happened to a lot: the events LotControl raises and the actions the auction types'
    /// messages are written for.
    /// </summary>
    public enum LotAction
    {
        LotInit,
        BidPriceAccepted,
        BidPriceNotAccepted,
        StepChange,
        LotBidConfirm,
        LotEnd,
        StartLot,
        PriceAccepted,
        PriceNotAccepted,
        RestartLot,
        FinishLot,
        NewPriceAnnounced,
        BidderWinning,
        ArendatorWinning,
        BidderDisposedAndNoCompetitors,
        ArendatorDisposedAndNoCompetitors
    }
}
