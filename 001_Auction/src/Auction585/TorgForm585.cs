/*
 * Adds nothing to TorgForm: a COM-visible subclass whose callers must hold full trust.
 */
using System.Windows.Forms;
using Auction.AuctionWin;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Auction.Auction585
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class TorgForm585 : TorgForm
    {
    }
}
