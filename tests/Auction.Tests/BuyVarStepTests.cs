/*
 * Covers BuyVarStep: a lot with two steps, two step times, a minimum price and a second-step
 * price, started on TorgView with a RecordingForm. The checks show the lot's values in
 * LotControlBuyVarStep's labels, and its buttons taking and refusing bids until the sale. They
 * also cover the lot menu's step reduction reaching Dispatching, the values surviving an XML round
 * trip of AuctionData, and CreateLot's parsing of bidder numbers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Auction.AuctionPlus.BuyVarStep;
using Auction.AuctionWin;
using Xunit;

namespace Auction.Tests
{
    /// <summary>
    /// Auction type BuyVarStep traded through TorgView, with the recording form in place of its own.
    /// </summary>
    public class BuyVarStepTests
    {
        private class RecordingBuyVarStep : FactoryBuyVarStep
        {
            public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles) { return new RecordingForm(); }
        }

        /// <summary>
        /// "Щебень" at 500 with a step of 2, steps 40 and 20 of 60 and 30 seconds, minimum price 450
        /// and second-step price 480, started at 10:00.
        /// </summary>
        private static AuctionData Data()
        {
            var data = new AuctionData();
            // The paired arrays are read back at 217 as Step1 40 with MinimumPrice 450, Step2 20
            // with SecondStepPrice 480, and TimeStepSec1 60 with TimeStepSec2 30.
            data.Lot.Rows.Add(7, "Щебень", "", 500m, 2m, 0, new[] { 500m, 0m }, new[] { 40m, 450m }, new[] { 20m, 480m },
                new[] { new DateTime(2026, 12, 14, 10, 0, 0), new DateTime(1, 1, 1) }, new int[2], new[] { 60, 0 }, new[] { 30, 0 });
            return data;
        }

        private static TorgView Start()
        {
            AuctionData data = Data();
            // TorgView builds the lot, control and form through the factory, so the RecordingForm
            // collects the results.
            var view = new TorgView(new RecordingBuyVarStep(), data, (AuctionData.LotRow)data.Lot.Rows[0], false);
            view.Start();
            return view;
        }

        [Fact]
        public void TheLotsValuesShowInThePanelsLabelsAndTheButtonsTakeBidsUntilTheEnd()
        {
            TorgView view = Start();
            var control = (LotControlBuyVarStep)view.Control;
            // The labels in order are: minimum price, start price, second-step price, second step,
            // the two step times, and the second step's start (10:00 plus 60 seconds). They end
            // with a caption giving the first step's size and time.
            Assert.Equal(new[] { "450,00 руб.", "500,00 руб.", "480,00 руб.", "20,00 руб.", "60", "30", "10:01:00", "Цена Старта", "40,00 руб.", "60" },
                new[] { control.lL1, control.lb1Result, control.lb2Result, control.lb3Result, control.lb4Result, control.lb5Result, control.lb6Result, control.lb7Name, control.lb7Result, control.lb8Result }
                    .Select(l => l.Text.Replace('\u00a0', ' ')));
            Assert.Equal("Лот «Щебень» выставлен на торги", view.Form().Results.Single());
            Assert.True(control.bAccept.Enabled && control.bDecline.Enabled);

            ((LotBuyVarStep)view.Lot).MinimumPrice = 400m;
            // The minimum was lowered to 400 just above; accepting a bid refreshes lL1 to show it,
            // as checked at 184.
            view.Panel.fBidderNumber.Text = "5";
            control.bAccept.PerformClick();
            // Accepting takes the lot's start price as the bid.
            Assert.Equal((1, 5, view.Lot.StartPrice), (view.Lot.BidCount, view.Lot.LastBidder, view.Lot.CurrentPrice));
            Assert.Equal("400,00 руб.", control.lL1.Text.Replace('\u00a0', ' '));
            Assert.EndsWith("Бесед. 5", view.Form().Results.Last());

            decimal step = view.Lot.CurrentStep;
            control.bDecline.PerformClick();
            // Declining takes exactly 1 off the step.
            Assert.Equal(step - 1, view.Lot.CurrentStep);

            view.Panel.bNoBidders.PerformClick();
            Assert.True(view.Lot.IsClosed);
            Assert.False(control.bAccept.Enabled || control.bDecline.Enabled);
            // After the close, lb8Result is expected to read -1.
            Assert.Equal("-1", control.lb8Result.Text);
            Assert.Contains(view.Form().Log, l => l.Contains("лот продан участнику № 5"));
            Assert.EndsWith("Кол-во успешно завершенных лотов 1 из 1", view.Form().Results.Last());
        }

        [Fact]
        public void ReducingTheStepInTheLotsMenuReachesTheDispatchWithTheLotsPath()
        {
            TorgView view = Start();
            ToolStripItem reduce = ((LotControlBuyVarStep)view.Control).LotMenu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Уменьшить шаг");
            // Dispatching.Calls is static and shared, so it is cleared before the click to hold
            // only this call.
            Dispatching.Calls.Clear();
            reduce.PerformClick();
            // 7 is the lot's ID from Data.
            Assert.Equal(new[] { "lot/7: УменьшитьШаг" }, Dispatching.Calls);
        }

        [Fact]
        public void TheLotsValuesSurviveTheAuctionFile()
        {
            string file = Path.GetTempFileName();
            // Writing the schema lets ReadXml into an empty AuctionData restore the columns with
            // their types.
            Data().WriteXml(file, System.Data.XmlWriteMode.WriteSchema);
            var data = new AuctionData();
            data.ReadXml(file);
            var lot = new LotBuyVarStep(data, (AuctionData.LotRow)data.Lot.Rows[0]);
            Assert.Equal((40m, 20m, 450m, 480m, 60, 30, 7), (lot.Step1, lot.Step2, lot.MinimumPrice, lot.SecondStepPrice, lot.TimeStepSec1, lot.TimeStepSec2, lot.ID));
            // DateTimeSecondStep is the 10:00 start plus TimeStepSec1 of 60 seconds.
            Assert.Equal(new DateTime(2026, 12, 14, 10, 1, 0), lot.DateTimeSecondStep);
        }

        [Fact]
        public void CreateLotTakesTheBiddersSeparatedBySpaces()
        {
            // The doubled space between 3 and 7 still yields three numbers, an empty string yields
            // none, and a comma is rejected with FormatException.
            LotBuyVarStep lot = LotBuyVarStep.CreateLot("Щебень", 500m, "3  7 12");
            Assert.Equal(("Щебень", 500m), (lot.Name, lot.Price));
            Assert.Equal(new[] { 3, 7, 12 }, lot.PotencialBidders);
            Assert.Empty(LotBuyVarStep.CreateLot("Щебень", 500m, "").PotencialBidders);
            Assert.Throws<FormatException>(() => LotBuyVarStep.CreateLot("Щебень", 500m, "3,7"));
        }
    }
}
