/*
 * Trades a FactorySellDutch lot, start 1000, through TorgView with the type's own form and panel.
 * The tenant's agreement on the Dutch panel's YesNoPanel ends the Dutch phase. TorgView then holds
 * a SellConstStep form and panel, where typed and suggested prices are taken and the lot is sold.
 * The tests also check how many suggested-price buttons show and that a typed non-number makes no
 * bid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Auction.AuctionPlus.SellConstStep;
using Auction.AuctionPlus.SellDutch;
using Auction.AuctionWin;
using Xunit;

namespace Auction.Tests
{
    /// <summary>
    /// Auction type SellDutch traded through TorgView: its Dutch phase, then the fixed-step phase.
    /// </summary>
    public class SellDutchTests
    {
        private static string Caption(TorgView view)
        {
            return Trading.Field<ToolStripLabel>(view.Panel, "lCaption").Text.Replace('\u00a0', ' ');
        }

        [Fact]
        public void TheYesNoAnswerMovesTheLotToTheFixedStepPhaseWhichTakesTypedAndSuggestedPrices()
        {
            TorgView view = Trading.Start(new FactorySellDutch());
            Assert.IsType<TorgFormSellDutch>(view.Form);
            var dutch = Assert.IsType<TorgControlPanelSellDutch>(view.Panel);
            // Agreeing sets LotState2 to bidsDone and replaces the view's form and panel, so both
            // are read afresh after the click.
            Trading.Field<YesNoPanel>(dutch, "yesNoPanel").bAgree.PerformClick();
            Assert.Equal(LotState2Enum.bidsDone, ((LotSellDutch)view.Lot).LotState2);
            Assert.IsType<TorgFormSellConstStep>(view.Form);
            Assert.IsType<TorgControlPanelSellConstStep>(view.Panel);

            view.Panel.fBidderNumber.Text = "2";
            // The typed price is taken as it stands: bidder 2 at 900, even below the 1000 start.
            Trading.Field<ToolStripTextBox>(view.Panel, "tsTextBoxBid").Text = "900";
            Trading.Click(view.Panel, "Принять");
            Assert.Equal((1, 2, 900m), (view.Lot.BidCount, view.Lot.LastBidder, view.Lot.CurrentPrice));

            // The first suggested price goes to the first of btnBids, and clicking it takes 950 as
            // the price.
            view.Panel.SetAditionalPrices(new[] { 950m });
            Trading.Field<List<ToolStripSplitButton>>(view.Panel, "btnBids")[0].PerformButtonClick();
            Assert.Equal(950m, view.Lot.CurrentPrice);

            view.Panel.bNoBidders.PerformClick();
            Assert.True(view.Lot.IsClosed);
            Assert.Contains("аукцион по лоту \"Лот 1\" завершен", Caption(view));
            view.Close();
        }

        [Fact]
        public void FiveSuggestedPricesAreShownAndThoseNotGivenAreHidden()
        {
            // Both constructor arguments are null, and SetAditionalPrices works without them.
            var panel = new TorgControlPanelSellConstStep(null, null);
            List<ToolStripSplitButton> buttons = Trading.Field<List<ToolStripSplitButton>>(panel, "btnBids");
            // Of seven prices only the first five get buttons; three prices leave the last two
            // buttons hidden.
            panel.SetAditionalPrices(new[] { 1m, 2m, 3m, 4m, 5m, 6m, 7m });
            Assert.Equal(new[] { "1,00 руб.", "2,00 руб.", "3,00 руб.", "4,00 руб.", "5,00 руб." }, buttons.Where(b => b.Available).Select(b => b.Text));
            panel.SetAditionalPrices(new[] { 10m, 20m, 30m });
            Assert.Equal(new[] { true, true, true, false, false }, buttons.Select(b => b.Available));
        }

        [Fact]
        public void ATypedBidThatIsNotANumberTakesNoBid()
        {
            TorgView view = Trading.Start(new FactorySellDutch());
            view.Panel.fBidderNumber.Text = "2";
            Trading.Field<ToolStripTextBox>(view.Panel, "tsTextBoxBid").Text = "девятьсот";
            Trading.Click(view.Panel, "Принять");
            // Text that is not a number makes no bid, so the count stays 0.
            Assert.Equal(0, view.Lot.BidCount);
            view.Close();
        }
    }
}
