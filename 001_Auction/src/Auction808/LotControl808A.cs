using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Auction.AuctionWin;
using CommonUtils;

namespace Auction.Auction808
{
    /// <summary>
    /// This only replaces the result message. All other panel behaviour comes from LotControl808.
    /// </summary>
    public class LotControl808A : LotControl808
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetResultMessage()
        {
            return null;
        }
    }
}
