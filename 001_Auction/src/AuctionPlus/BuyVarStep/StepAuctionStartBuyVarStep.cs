/*
 * Gives this trading mode its own start step type, adding nothing to StepAuctionStart.
 */
using Auction.AuctionPlus;
using System.Windows.Forms;

namespace Auction.AuctionPlus.BuyVarStep
{
    public class StepAuctionStartBuyVarStep : Auction.AuctionWin.StepAuctionStart
    {
        public StepAuctionStartBuyVarStep()
        {
        }
    }
}
