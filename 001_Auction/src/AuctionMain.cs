using Auction.AuctionWin;

namespace Auction
{
    /// <summary>
    /// The auction the program works on: its type's factory and its data.
    /// </summary>
    public class AuctionMain
    {
        public readonly FactoryBase Factory;
        public readonly AuctionData Data = new AuctionData();

        public AuctionMain(FactoryBase factory)
        {
            Factory = factory;
        }
    }
}
