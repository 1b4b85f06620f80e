using System;
using System.Linq;
using System.Windows.Forms;
using Auction.Auction549;
using Auction.Auction585;
using Auction.Auction67;
using Auction.Auction808;
using Auction.AuctionPlus.BuyConstStep;
using Auction.AuctionPlus.BuyVarStep;
using Auction.AuctionPlus.SellDutch;
using Auction.AuctionPlus.SellVarStep;
using Auction.AuctionWin;

namespace Auction
{
    public static class Program
    {
        /// <summary>
        /// The auction types the program runs; the first is the one it starts with by default.
        /// </summary>
        public static readonly FactoryBase[] Factories = { new Factory585(), new Factory549(), new Factory67(), new Factory808(), new Factory808A(), new FactoryBuyConstStep(), new FactoryBuyVarStep(), new FactorySellDutch(), new FactorySellVarStep() };

        /// <summary>
        /// Starts the main window for the auction type whose id is the first argument, or for the
        /// first registered type.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(CreateWizard(args));
        }

        public static AuctionWizard CreateWizard(string[] args)
        {
            FactoryBase factory = Factories.FirstOrDefault(f => args.Length > 0 && f.Id() == args[0]) ?? Factories[0];
            return new AuctionWizard { Auction = new AuctionMain(factory) };
        }
    }
}
