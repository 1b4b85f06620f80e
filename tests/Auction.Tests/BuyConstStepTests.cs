/*
 * Trades one BuyConstStep lot with a start price of 1000 through TorgView and a RecordingForm. It
 * checks the shown results for the opening title, a typed bid, a cancelled bid, a refusal and the
 * sale on no bidders.
 */
using System.Linq;
using System.Windows.Forms;
using Auction.AuctionPlus.BuyConstStep;
using Auction.AuctionWin;
using Xunit;

namespace Auction.Tests
{
    /// <summary>
    /// Auction type BuyConstStep traded through TorgView, with the recording form in place of its own.
    /// </summary>
    public class BuyConstStepTests
    {
        /// <summary>
        /// Only the form is replaced; the lot, control and state still come from
        /// FactoryBuyConstStep.
        /// </summary>
        private class RecordingBuyConstStep : FactoryBuyConstStep
        {
            public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles) { return new RecordingForm(); }
        }

        [Fact]
        public void ALotStartsWithItsTitleTakesPricesTypedAndIsSoldOnNoBidders()
        {
            TorgView view = Trading.Start(new RecordingBuyConstStep());
            Assert.Equal(new[] { "Смотрите! Тот, кто введёт первый раньше всех успеет купить" }, view.Form().Results);
            Assert.Equal((1000m, 0.4m), (view.Lot.StartPrice, view.Lot.CurrentStep));

            Trading.EnterPrice(view, 3, 1200m);
            // This entry is cancelled in the dialog, so only bidder 3's 1200 is counted.
            Trading.EnterPrice(view, 4, 1300m, true);
            Assert.Equal((1, 3, 1200m), (view.Lot.BidCount, view.Lot.LastBidder, view.Lot.CurrentPrice));
            Assert.StartsWith("Участник № 3, 1200 руб", Trading.Field<ToolStripLabel>(view.Panel, "lCaption").Text);

            Trading.Click(view.Panel, "Цена не принята");
            // Refusing takes 1 off the step: 0.4 - 1 = -0.6.
            Assert.Equal((-0.6m, "Не продан"), (view.Lot.CurrentStep, view.Form().Results.Last()));

            view.Panel.bNoBidders.PerformClick();
            Assert.True(view.Lot.IsClosed);
            Assert.Equal("Продан", view.Form().Results.Last());
            Assert.Contains(view.Form().Log, l => l.Replace('\u00a0', ' ').Contains("лот продан участнику № 3 за 1 200,00 руб."));
        }
    }
}
