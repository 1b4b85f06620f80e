/*
 * Runs the 585 type's RecordingFactory with Base set, so the lot trades on the base LotControl and
 * LotState. The lot starts at 1000 with a step of 100, and the tests check what reaches the
 * RecordingForm and the panel. They cover start, accepted and refused prices, undo and continue,
 * the sale on no bidders, holding a lot, and the panel's buttons and zoom. DataGridViewEx's focus
 * colours and Background's clock are driven by reflection through Trading.Call.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Auction.AuctionWin;
using Xunit;

namespace Auction.Tests
{
    /// <summary>
    /// Trading on one lot through LotControl with the trading form and the control panel attached
    /// by TorgView, with the base lot control and pricing rule.
    /// </summary>
    public class LotControlTests
    {
        private static TorgView Start()
        {
            // Base swaps in the base LotControl and LotState in place of the 585 type's own.
            return Trading.Start(new RecordingFactory { Base = true });
        }

        [Fact]
        public void StartOfTradeGivesTheFormTheLotAndLogsTheStart()
        {
            TorgView view = Start();
            // Bidder list items are left out so that the first five calls are the lot's figures;
            // the step is 100, which is 10 % of the 1000 start.
            Assert.Equal(new[] { "Name Лот 1", "Start 1000", "Min 1000", "Step 100 10", "Price 1000" },
                view.Form().Calls.Where(c => !c.StartsWith("Item")).Take(5));
            Assert.Contains("аукцион запущен", view.Form().Log.Single());
        }

        [Fact]
        public void AnAcceptedPriceIsRecordedAndReachesTheViews()
        {
            TorgView view = Start();
            // Cleared so the assertion sees only what the bid produced.
            view.Form().Calls.Clear();
            view.Control.PriceAccepted(5, 1100m);
            Assert.Equal((1, 1100m, 5), (view.Lot.BidCount, view.Lot.CurrentPrice, view.Lot.LastBidder));
            Assert.Contains("Price 1100", view.Form().Calls);
            LotEventArgs e = view.Form().LotEvents.Last();
            // The event carries the action, the bidder and the price to the form's
            // LotEventHandler.
            Assert.Equal((LotAction.BidPriceAccepted, 5, 1100m), (e.LotAction, e.FirstBidder, e.Price));
        }

        [Fact]
        public void APriceNotAcceptedLowersTheStepByOne()
        {
            TorgView view = Start();
            view.Control.PriceNotAccepted();
            // One refusal takes the step from 100 to 99, shown as 9.9 % of the 1000 start.
            Assert.Equal(99m, view.Lot.CurrentStep);
            Assert.Equal("Step 99 9.9", view.Form().Calls.Last());
        }

        [Fact]
        public void UndoTakesBackTheLastBidAndContinueTakesBidsAgain()
        {
            TorgView view = Start();
            // The base rule adds the step to the price: 1000 + 100 = 1100, as checked at 304.
            Trading.Bid(view, 5);
            Trading.Click(view.Panel, "Отмена продажи");
            Assert.Equal(0, view.Lot.BidCount);
            Assert.Contains("аукцион по лоту \"Лот 1\" возобновлен", view.Form().Log.Last());
            // After undo, panel1 stays disabled until "продолжить" is clicked.
            Assert.False(view.Panel.panel1.Enabled);
            Trading.Click(view.Panel, "продолжить");
            Assert.Contains("аукцион возобновлен", view.Form().Log.Last());
            Assert.True(view.Panel.panel1.Enabled);
            Trading.Bid(view, 8);
            Assert.Equal((1, 8), (view.Lot.BidCount, view.Lot.LastBidder));
        }

        [Fact]
        public void TheLotEndsWhenNoBidderRaisesAndIsSoldToTheLastBidder()
        {
            TorgView view = Start();
            Trading.Bid(view, 5);
            Assert.Equal(1100m, view.Lot.CurrentPrice);
            view.Form().Calls.Clear();
            view.Panel.bNoBidders.PerformClick();
            Assert.True(view.Lot.IsClosed);
            Assert.Contains("лот продан участнику № 5 за 1 100,00 руб.", view.Form().Log.Last().Replace('\u00a0', ' '));
            Assert.Contains("Reset", view.Form().Calls);

            // A sold lot stays closed: continuing and bidding again leave panel1 disabled and the
            // count at 1.
            Assert.False(view.Panel.panel1.Enabled);
            Trading.Click(view.Panel, "продолжить");
            Trading.Bid(view, 6);
            Assert.False(view.Panel.panel1.Enabled);
            Assert.True(view.Lot.IsClosed);
            Assert.Equal(1, view.Lot.BidCount);
        }

        [Fact]
        public void AStepChangeIsLoggedAndAHeldLotAsksToContinue()
        {
            TorgView view = Start();
            view.Control.PriceNotAccepted();
            // The percent is formatted in the current culture, so its decimal separator matches
            // the log's.
            Assert.Contains(string.Format("шаг аукциона изменен - {0:0.#} %", 9.9m), view.Form().Log.Last());
            Assert.Null(view.Lot.StateInfo);

            Trading.Click(view.Panel, "Отмена продажи");
            Trading.Click(view.Panel, "продолжить");
            // Refusing a price after a hold and a continue leaves the lot in Wait, with a prompt
            // to continue.
            Trading.Click(view.Panel, "Цена не принята");
            Assert.Equal(LotStateEnum.Wait, view.Lot.State);
            Assert.Equal("Подтвердите продолжение аукциона нажав кнопку [  продолжить ]",
                Trading.Field<Label>(view.Panel, "lStateInfo").Text);
        }

        [Fact]
        public void ThePanelButtonsReachTheLotControlAndTheForm()
        {
            TorgView view = Start();
            Trading.Bid(view, 7);
            Trading.Click(view.Panel, "Цена не принята");
            Assert.Equal(99m, view.Lot.CurrentStep);
            Trading.Click(view.Panel, "Отмена продажи");
            Assert.Equal(0, view.Lot.BidCount);
            Trading.Click(view.Panel, "Крупнее");
            Trading.Click(view.Panel, "Крупнее");
            Trading.Click(view.Panel, "Мельче");
            // Two "Крупнее" and one "Мельче" leave a net of one zoom in, expected as a zoomMode of
            // 110.
            Assert.Equal(110, Trading.Field<int>(view.Panel, "zoomMode"));
            Assert.Contains("возобновлен", Trading.Field<ToolStripLabel>(view.Panel, "lCaption").Text);
        }

        [Fact]
        public void TheGridSwapsItsSelectionColourWhileOutOfFocus()
        {
            var grid = new DataGridViewEx();
            grid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0, 120, 215);
            grid.DefaultCellStyle.BackColor = Color.White;
            Trading.Call(grid, "OnLostFocus", EventArgs.Empty);
            // Out of focus, the selection background is expected to be (60, 180, 255), with white
            // text.
            Assert.Equal(Color.FromArgb(60, 180, 255), grid.DefaultCellStyle.SelectionBackColor);
            Assert.Equal(Color.White, grid.DefaultCellStyle.SelectionForeColor);
            Trading.Call(grid, "OnGotFocus", EventArgs.Empty);
            // Regaining focus brings back the colour that was set before.
            Assert.Equal(Color.FromArgb(0, 120, 215), grid.DefaultCellStyle.SelectionBackColor);
        }

        [Fact]
        public void TheBackgroundClockShowsTheDateAndTheTimeOfDay()
        {
            var background = new Background();
            // The time is read before and after the tick, so a second passing during the tick
            // still matches one of the two.
            string before = DateTime.Now.ToString("HH:mm:ss");
            Trading.Call(background, "timer_Tick", null, EventArgs.Empty);
            string shown = Trading.Field<Label>(background, "label").Text;
            Assert.StartsWith(DateTime.Now.ToShortDateString() + " ", shown);
            Assert.Contains(shown.Substring(shown.Length - 8), new[] { before, DateTime.Now.ToString("HH:mm:ss") });
        }
    }
}
