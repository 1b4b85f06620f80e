using Auction.Main.SaleInfo;

namespace Auction.Main.Info
{
    /// <summary>
    /// What the client has entered in the wizard: whether the registration is complete and how
    /// the auction is to be run.
    /// </summary>
    public class ClientInfo
    {
        /// <summary>
        /// True once the client has passed the registration page.
        /// </summary>
        public bool IsLastStepClient { get; internal set; }

        public SaleInfoMode Mode { get; private set; }

        /// <summary>
        /// Records the sale's kind (only the standard one exists) and its mode.
        /// </summary>
        public void SetEnterType(SaleInfoType type, SaleInfoMode mode)
        {
            Mode = mode;
        }
    }
}
