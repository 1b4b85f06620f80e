using System;

namespace Auction.AuctionWin
{
    public delegate void ParamChangedEventHandler(object sender, ParamChangedEventArgs e);

    /// <summary>
    /// A parameter shown in a grid has changed.
    /// </summary>
    public class ParamChangedEventArgs : EventArgs
    {
    }
}
