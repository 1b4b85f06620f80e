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
        private class RecordingBuyConstStep : FactoryBuyConstStep
        {
            public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles) { return new RecordingForm(); }
        }

        /// <summary>
        /// The bid of this bidder at the price typed in the "Ввести вручную..." dialog, or cancelled.
        /// </summary>
        private static void EnterPrice(TorgView view, int bidder, decimal price, bool cancel = false)
        {
            view.Panel.fBidderNumber.Text = bidder.ToString();
            Trading.Answer(() => Trading.Click(view.Panel, "Ввести вручную..."), null, dialog =>
            {
                ((EnterPrice)dialog).fPrice.Value = price;
                (cancel ? dialog.CancelButton : dialog.AcceptButton).PerformClick();
            });
        }

        [Fact]
        public void ALotStartsWithItsTitleTakesPricesTypedAndIsSoldOnNoBidders()
        {
            TorgView view = Trading.Start(new RecordingBuyConstStep());
            Assert.Equal(new[] { "Смотрите! Тот, кто введёт первый раньше всех успеет купить" }, view.Form().Results);
            Assert.Equal((1000m, 0.4m), (view.Lot.StartPrice, view.Lot.CurrentStep));

            EnterPrice(view, 3, 1200m);
            EnterPrice(view, 4, 1300m, true);
            Assert.Equal((1, 3, 1200m), (view.Lot.BidCount, view.Lot.LastBidder, view.Lot.CurrentPrice));
            Assert.StartsWith("Участник № 3, 1200 руб", Trading.Field<ToolStripLabel>(view.Panel, "lCaption").Text);

            Trading.Click(view.Panel, "Цена не принята");
            Assert.Equal((-0.6m, "Не продан"), (view.Lot.CurrentStep, view.Form().Results.Last()));

            view.Panel.bNoBidders.PerformClick();
            Assert.True(view.Lot.IsClosed);
            Assert.Equal("Продан", view.Form().Results.Last());
            Assert.Contains(view.Form().Log, l => l.Replace('\u00a0', ' ').Contains("лот продан участнику № 3 за 1 200,00 руб."));
        }
    }
}
