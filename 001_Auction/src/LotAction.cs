namespace Auction
{
    /// <summary>
    /// What happened to a lot: the events LotControl raises and the actions the auction types'
    /// messages are written for. The factories' StartLot, PriceAccepted, PriceNotAccepted and
    /// FinishLot are the events LotControl raises under their other names.
    /// </summary>
    public enum LotAction
    {
        LotInit,
        BidPriceAccepted,
        BidPriceNotAccepted,
        StepChange,
        LotBidConfirm,
        LotEnd,
        RestartLot,
        NewPriceAnnounced,
        BidderWinning,
        ArendatorWinning,
        BidderDisposedAndNoCompetitors,
        ArendatorDisposedAndNoCompetitors,
        StartLot = LotInit,
        PriceAccepted = BidPriceAccepted,
        PriceNotAccepted = BidPriceNotAccepted,
        FinishLot = LotEnd
    }
}
