namespace Auction.Main.SaleInfo
{
    /// <summary>
    /// How the auction is run: trading live (the lot entered is traded at once) or entering the
    /// lots and bidders beforehand (saved to a file).
    /// </summary>
    public enum SaleInfoMode
    {
        ConstModeInterior,
        ConstModeNoInterior
    }
}
