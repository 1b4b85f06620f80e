/*
 * Drives auction types 67, 808 and 808A, looked up by id in Program.Factories, through TorgView on
 * the one-lot data from Trading.Data. It checks the lot's figures, the panel's labels and the
 * control's log. Start prices the lot through the row's MinOffer, attaches a RecordingForm to the
 * control and starts trading. Type 67 is then bid on, refused, answered for the tenant and sold.
 * Types 808 and 808A take bids straight on the control, lower the step by one and are sold.
 */
using System.Linq;
using System.Windows.Forms;
using Auction.Auction67;
using Auction.Auction808;
using Auction.AuctionPlus.SellDutch;
using Auction.AuctionWin;
using Xunit;

namespace Auction.Tests
{
    /// <summary>
    /// Auction types 67, 808 and 808A as the program's registry gives them, traded through TorgView.
    /// </summary>
    public class Auction67And808Tests
    {
        /// <summary>
        /// Trading on a lot of this start price, with a recording view that keeps the control's log.
        /// </summary>
        private static TorgView Start(string id, decimal startPrice, RecordingForm log)
        {
            AuctionData data = Trading.Data();
            var row = (AuctionData.LotRow)data.Lot.Rows[0];
            // The lot's start price follows MinOffer: the check at 41 expects a MinOffer of 10000
            // to come back as StartPrice.
            row.MinOffer = startPrice;
            // Single throws unless exactly one registered factory carries the id.
            var view = new TorgView(Program.Factories.Single(f => f.Id() == id), data, row, false);
            // The log is attached before Start, so whatever the control reports from the start
            // onward reaches it.
            view.Control.AttachView(log);
            view.Start();
            return view;
        }

        private static string StateLine(TorgView view)
        {
            return Trading.Field<Label>(view.Panel, "lStateInfo").Text;
        }

        [Fact]
        public void A67LotStepsBy2AndAHalfPercentAndTheArendatorAnswersOnThePanel()
        {
            var log = new RecordingForm();
            TorgView view = Start("67", 10000m, log);
            // 2.5 % of 10000 gives the expected step of 250, and one bid adds it: 10000 + 250 =
            // 10250.
            Assert.Equal((10000m, 250m), (view.Lot.StartPrice, view.Lot.CurrentStep));
            Trading.Bid(view, 4);
            Assert.Equal((4, 10250m), (view.Lot.LastBidder, view.Lot.CurrentPrice));
            Assert.Equal("ВНИМАНИЕ! ВЫ ПРЕДЛАГАЕТЕ ПОЛЕЗНЫЕ ИНВЕСТИЦИИ", Trading.Field<ToolStripLabel>(view.Panel, "lCaption").Text);

            Trading.Click(view.Panel, "Цена не принята");
            Assert.Contains("шаг аукциона изменен", log.Log.Last());
            Assert.EndsWith("УМЕНЬШИТЕ и повторите!", StateLine(view));
            Assert.StartsWith("ИЗМЕНЕНЫ УСЛОВИЯ ТОРГОВ - шаг снижен! Изменение шага: -",
                Program.Factories[2].GetShortMessages(LotAction.StepChange, view.Lot, 4).GetMessage(LotAction.StepChange));

            YesNoPanel arendator = view.Panel.Controls.OfType<YesNoPanel>().Single();
            arendator.bAgree.PerformClick();
            Assert.Equal("ПРЕДЛОЖЕННАЯ СУММА ИНВЕСТИЦИЙ ПРИНЯТА АРЕНДАТОРОМ.", StateLine(view));
            arendator.bDisAgree.PerformClick();
            Assert.Equal("ПРЕДЛОЖЕННАЯ СУММА ИНВЕСТИЦИЙ НЕ ПРИНЯТА АРЕНДАТОРОМ.", StateLine(view));

            view.Panel.bNoBidders.PerformClick();
            Assert.True(view.Lot.IsClosed);
            // Russian formatting separates thousands with a non-breaking space, which is turned
            // into an ordinary space so that "10 250,00" matches.
            Assert.Contains("лот продан участнику № 4 за 10 250,00 руб.", log.Log.Last().Replace('\u00a0', ' '));

            // 2.5 % of a start price of 10 is 0.25, which is expected to come out as a step of 0.
            Assert.Equal(0m, Start("67", 10m, new RecordingForm()).Lot.CurrentStep);
        }

        [Theory]
        [InlineData("808", typeof(LotControl808))]
        [InlineData("808A", typeof(LotControl808A))]
        public void An808LotRecordsBidsLowersTheStepAndIsSoldWithoutMessages(string id, System.Type control)
        {
            var log = new RecordingForm();
            TorgView view = Start(id, 1000m, log);
            Assert.IsType(control, view.Control);
            // Bids go to the control directly rather than through the panel; 1100 and 1200 from
            // bidders 5 and 6 leave bidder 6 last, at 1200.
            view.Control.PriceAccepted(5, 1100m);
            view.Control.PriceAccepted(6, 1200m);
            Assert.Equal((2, 6, 1200m), (view.Lot.BidCount, view.Lot.LastBidder, view.Lot.CurrentPrice));
            decimal step = view.Lot.CurrentStep;
            Trading.Click(view.Panel, "Цена не принята");
            // Refusing the price takes exactly 1 off whatever step the type started with.
            Assert.Equal(step - 1, view.Lot.CurrentStep);

            view.Panel.bNoBidders.PerformClick();
            Assert.True(view.Lot.IsClosed);
            Assert.Contains("лот продан участнику № 6 за 1 200,00 руб.", log.Log.Last().Replace('\u00a0', ' '));
            Assert.Contains("завершен", Trading.Field<ToolStripLabel>(view.Panel, "lCaption").Text);
        }
    }
}
