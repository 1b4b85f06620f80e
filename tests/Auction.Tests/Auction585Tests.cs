/*
 * Tests for auction type 585 and its 549 variant. Most tests start a lot's trade through Trading,
 * work the control panel or the controller, and check the lot's bids, prices, step count and the
 * form's log and labels. Two tests check the factories' texts and short messages without starting
 * a trade. Each test builds its own view, and the assembly setting runs the tests one at a time.
 */
using System.Linq;
using System.Windows.Forms;
using Auction.Auction549;
using Auction.Auction585;
using Auction.AuctionPlus.SellDutch;
using Auction.AuctionWin;
using Xunit;

namespace Auction.Tests
{
    /// <summary>
    /// Auction type 585 and its 549 variant, through their factories and TorgView.
    /// </summary>
    public class Auction585Tests
    {
        [Fact]
        public void A585LotStartsAtZeroAndCountsNotAcceptedPricesInStepN()
        {
            // RecordingFactory is used because its form keeps every call it gets in Calls and
            // every log line in Log.
            TorgView view = Trading.Start(new RecordingFactory());
            Assert.IsType<LotControl585>(view.Control);
            // For type 585 both the start price and the step come out as 0.
            Assert.Equal((0m, 0m), (view.Lot.StartPrice, view.Lot.CurrentStep));
            // Each not-accepted price lowers StepN by one, so two calls bring it from 0 to -2. The
            // step itself stays 0.
            view.Control.PriceNotAccepted();
            view.Control.PriceNotAccepted();
            Assert.Equal(-2, view.Lot.StepN);
            Assert.Equal("StepN -2", view.Form().Calls.Last());
            Assert.Equal(0m, view.Lot.CurrentStep);
        }

        [Fact]
        public void ShortMessages585GiveEachActionItsText()
        {
            FactoryBase factory = new Factory585();
            Lot lot = factory.GetLot(Trading.Data(), (AuctionData.LotRow)Trading.Data().Lot.Rows[0]);
            // The action passed in picks which message kinds have a text. For NewPriceAnnounced
            // only that kind answers, and the accepted-price kind is null.
            LotMessages announced = factory.GetShortMessages(LotAction.NewPriceAnnounced, lot, 5);
            Assert.Equal("Аукционист рассматривает Вашу ставку", announced.GetMessage(LotAction.NewPriceAnnounced));
            Assert.Null(announced.GetMessage(LotAction.PriceAccepted));
            LotMessages alone = factory.GetShortMessages(LotAction.BidderDisposedAndNoCompetitors, lot, 5);
            Assert.Equal("Арендодатель подписал контракт с вами.\nТорги закончены!", alone.GetMessage(LotAction.PriceAccepted));
            // An empty text, not null and not the base step-change format.
            Assert.Equal("", alone.GetMessage(LotAction.StepChange));
            // LotInit is the same value as StartLot, and this action has no text for it.
            Assert.Null(alone.GetMessage(LotAction.LotInit));
            Assert.Equal("Арендодатель подписал контракт с участником. Аукцион окончен.",
                factory.GetShortMessages(LotAction.ArendatorDisposedAndNoCompetitors, lot, 5).GetMessage(LotAction.PriceAccepted));
            Assert.Equal("Арендодатель отказался подписать контракт с участником. Аукцион окончен.",
                factory.GetShortMessages(LotAction.ArendatorDisposedAndNoCompetitors, lot, 5).GetMessage(LotAction.PriceNotAccepted));
        }

        [Fact]
        public void The585AuctioneerEntersThePricesAndTheLotIsSoldAtTheLast()
        {
            TorgView view = Trading.Start(new RecordingFactory());
            Trading.EnterPrice(view, 7, 1500m);
            Trading.EnterPrice(view, 9, 1600m);
            // The third price is passed with the extra flag. The assertions show that it is not
            // taken: two bids remain, and the last is bidder 9 at 1600.
            Trading.EnterPrice(view, 4, 1700m, true);
            Assert.Equal((2, 9, 1600m), (view.Lot.BidCount, view.Lot.LastBidder, view.Lot.CurrentPrice));
            // The no-bidders button ends the lot at the last bid taken, so the log names bidder 9
            // and 1600.
            view.Panel.bNoBidders.PerformClick();
            // The ru-RU number format may group digits with a no-break space. Replacing it lets
            // the expected text use a plain space.
            Assert.Contains("лот продан участнику № 9 за 1 600,00 руб.", view.Form().Log.Last().Replace('\u00a0', ' '));
        }

        [Fact]
        public void Each585AdditionalPriceHasAButtonUntilTheReset()
        {
            TorgView view = Trading.Start(new RecordingFactory());
            var panel = Assert.IsType<TorgControlPanel585>(view.Panel);
            panel.SetAditionalPrices(new[] { 1200m, 1300m });
            // The second call replaces the buttons of the first, so only the 1250 button is left.
            panel.SetAditionalPrices(new[] { 1250m });
            ToolStripSplitButton[] buttons = panel.toolStrip2.Items.OfType<ToolStripSplitButton>().ToArray();
            Assert.Equal(new[] { "1 250,00 руб." }, buttons.Select(b => b.Text.Replace('\u00a0', ' ')));
            panel.fBidderNumber.Text = "3";
            // The button's price is bid by the number typed in the bidder field, here 3.
            buttons[0].PerformButtonClick();
            Assert.Equal((3, 1250m), (view.Lot.LastBidder, view.Lot.CurrentPrice));
            panel.ResetConrol();
            Assert.Empty(panel.toolStrip2.Items.OfType<ToolStripSplitButton>());
        }

        [Fact]
        public void TorgForm549WritesTheStepPercentAndResetsItWithTheMinimumPrice()
        {
            TorgView view = Trading.Start(new Factory549());
            var form = Assert.IsType<TorgForm549>(view.Form);
            form.SetFirstStepPercent("5,0 %");
            Assert.Equal("5,0 %", form.Controls["LfirstStepPercentLabel"].Text);
            // Setting the minimum price puts the step-percent label back to 0 in the P1 format.
            form.SetMinPrice(100m);
            Assert.Equal(0m.ToString("P1", System.Globalization.CultureInfo.GetCultureInfo("ru-RU")), form.Controls["LfirstStepPercentLabel"].Text);
        }

        [Fact]
        public void The549PanelAsksAboutThePriceTypedAndTakesItOnYes()
        {
            TorgView view = Trading.Start(new Factory549());
            var panel = Assert.IsType<TorgControlPanel549>(view.Panel);
            Panel davalec = Trading.Field<Panel>(panel, "DavalecPanel");
            YesNoPanel selector = Trading.Field<YesNoPanel>(panel, "BidderSelectorPanel");
            YesNoPanel yesNo = Trading.Field<YesNoPanel>(panel, "YesNoPanel");
            TextBox price = Trading.Field<TextBox>(davalec, "PriceTextBox");
            // The price panel and the bidder selector occupy the same place.
            Assert.Equal((davalec.Location, davalec.Size), (selector.Location, selector.Size));
            panel.fBidderNumber.Text = "6";
            System.Action ask = () => davalec.Controls.OfType<Button>().Single(b => b.Text == "Спросить").PerformClick();

            // Both ways of refusing, the No button and the cancel handler, must hide the yes/no
            // panel and bring back the price panel with the price box enabled.
            foreach (System.Action no in new System.Action[] { yesNo.bDisAgree.PerformClick, () => Trading.Call(panel, "Отменить_Click", null, System.EventArgs.Empty) })
            {
                price.Text = "1500";
                ask();
                Assert.Equal((false, true, false), (davalec.Visible, yesNo.Visible, price.Enabled));
                no();
                Assert.Equal((true, false, true), (davalec.Visible, yesNo.Visible, price.Enabled));
            }
            // An empty price and one that is not a number take no bid, even when Yes is pressed.
            foreach (string typed in new[] { "", "цена" })
            {
                price.Text = typed;
                ask();
                yesNo.bAgree.PerformClick();
            }
            Assert.Equal(0, view.Lot.BidCount);

            price.Text = "1500";
            ask();
            yesNo.bAgree.PerformClick();
            Assert.Equal((1, 6, 1500m), (view.Lot.BidCount, view.Lot.LastBidder, view.Lot.CurrentPrice));
            // After a bid is taken, the price panel is back and ready for the next price.
            Assert.Equal((true, true), (davalec.Visible, price.Enabled));
        }

        [Fact]
        public void Factory585GivesItsTexts()
        {
            FactoryBase factory = new Factory585();
            // The id "5" is what Program.CreateWizard matches against the first command-line
            // argument.
            Assert.Equal("5", factory.Id());
            Assert.Equal("Многолотовая продажа минеральных строительных смесей", factory.НазваниеПрограммы());
            Assert.Equal("Многолотовая продажа на повышение (0)", factory.КороткоеОписание());
            Assert.Equal(("Dg2.586", "Dg2.587"), (factory.ИмяДемоФайла1Лот(), factory.ИмяДемоФайлаМноголотовый()));
            Assert.Equal(2, factory.AuctionStartToolTips().Length);
            Assert.Equal("Сегодняшняя отгрузка МСС", factory.LotListToolTips()[0]);
            Assert.Null(factory.GetStepLotList());
        }
    }
}
