using System.ComponentModel;

namespace Auction.AuctionWin.TSWizards
{
    public delegate void ShowStepEventHandler(object sender, ShowStepEventArgs e);

    /// <summary>
    /// A wizard page is being shown.
    /// </summary>
    public class ShowStepEventArgs : CancelEventArgs
    {
    }
}
