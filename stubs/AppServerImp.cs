// Stand-in for the auction server's context (AppServerImp, AppConvert), which belongs to another
// program that is not part of this code. It holds only what the program's pages read: the lot
// scheme is the program's own current lot, set by the wizard; the server's configuration, main
// scheme and bidder scheme are plain defaults (no admin password, no modified-admission label).
using System;
using Auction;

namespace Auction.AuctionWin
{
    public static class AppServerImp
    {
        public static readonly ServerContext Context = new ServerContext();
        public static readonly ServerConfigParams PrimaryConfigParams = new ServerConfigParams();
    }

    public class ServerContext
    {
        public readonly LotScheme LotScheme = new LotScheme();
        public readonly MainScheme MainScheme = new MainScheme();
        public readonly BiddersScheme BiddersScheme = new BiddersScheme();
    }

    /// <summary>
    /// The lot being prepared: a row of the program's own auction data.
    /// </summary>
    public class LotScheme
    {
        public AuctionData.LotRow Lot;

        public decimal Price
        {
            get { return Lot.MinOffer; }
        }

        public string ToolTipText
        {
            get { return Lot.LotDescription; }
        }

        public string ToStringFormat(string format)
        {
            return String.Format(format, Lot.LotName, Lot.LotDescription);
        }
    }

    public class MainScheme
    {
        public string AdminPass;
    }

    /// <summary>
    /// The server's bidder scheme; the program keeps its bidders in its own data, so there is
    /// nothing here to reset.
    /// </summary>
    public class BiddersScheme
    {
        public void Default() { }
    }

    public class ServerConfigParams
    {
        public readonly AuctionIniParams auctionIniParams = new AuctionIniParams();
    }

    public class AuctionIniParams
    {
        public bool AdmitModified;
        public string DefaultLotLabel;
    }

    public static class AppConvert
    {
        /// <summary>Lot description: {0} is the lot's name, {1} its description.</summary>
        public const string LOT_DESCRIPTION_FORMAT_SRV = "{0}: {1}";
    }
}
