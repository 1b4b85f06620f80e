/*
 * Handler signature that takes a grid cell's DataGridViewCellValidatingEventArgs.
 */
using System.Windows.Forms;

namespace Auction.AuctionWin
{
    public delegate void DataGridContentChangingEventHandler(object sender, DataGridViewCellValidatingEventArgs e);
}
