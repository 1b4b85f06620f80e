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
            TorgView view = Trading.Start(new RecordingFactory());
            Assert.IsType<LotControl585>(view.Control);
            Assert.Equal((0m, 0m), (view.Lot.StartPrice, view.Lot.CurrentStep));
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
            LotMessages announced = factory.GetShortMessages(LotAction.NewPriceAnnounced, lot, 5);
            Assert.Equal("Аукционист рассматривает Вашу ставку", announced.GetMessage(LotAction.NewPriceAnnounced));
            Assert.Null(announced.GetMessage(LotAction.PriceAccepted));
            LotMessages alone = factory.GetShortMessages(LotAction.BidderDisposedAndNoCompetitors, lot, 5);
            Assert.Equal("Арендодатель подписал контракт с вами.\nТорги закончены!", alone.GetMessage(LotAction.PriceAccepted));
            Assert.Equal("", alone.GetMessage(LotAction.StepChange));
            Assert.Null(alone.GetMessage(LotAction.LotInit));
            Assert.Equal("Арендодатель подписал контракт с участником. Аукцион окончен.",
                factory.GetShortMessages(LotAction.ArendatorDisposedAndNoCompetitors, lot, 5).GetMessage(LotAction.PriceAccepted));
        }

        [Fact]
        public void TorgForm549WritesTheStepPercentAndResetsItWithTheMinimumPrice()
        {
            TorgView view = Trading.Start(new Factory549());
            var form = Assert.IsType<TorgForm549>(view.Form);
            form.SetFirstStepPercent("5,0 %");
            Assert.Equal("5,0 %", form.Controls["LfirstStepPercentLabel"].Text);
            form.SetMinPrice(100m);
            Assert.Equal(0m.ToString("P1", System.Globalization.CultureInfo.GetCultureInfo("ru-RU")), form.Controls["LfirstStepPercentLabel"].Text);
        }

        [Theory]
        [InlineData("Спросить")]
        [InlineData("Отменить")]
        public void The549PanelsButtonsShowOnlyTheResult(string button)
        {
            TorgView view = Trading.Start(new Factory549());
            var panel = Assert.IsType<TorgControlPanel549>(view.Panel);
            Panel davalec = Trading.Field<Panel>(panel, "DavalecPanel");
            YesNoPanel selector = Trading.Field<YesNoPanel>(panel, "BidderSelectorPanel");
            Assert.Equal((davalec.Location, davalec.Size), (selector.Location, selector.Size));

            davalec.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            Assert.False(davalec.Visible);
            Assert.False(Trading.Field<YesNoPanel>(panel, "YesNoPanel").Visible);
            Assert.False(Trading.Field<Panel>(panel, "NepreryvPanel").Visible);
            Assert.False(Trading.Field<TextBox>(davalec, "PriceTextBox").Enabled);
            Assert.True(Trading.Field<Panel>(panel, "ResultPanel").Visible);
        }

        [Fact]
        public void Factory585GivesItsTexts()
        {
            FactoryBase factory = new Factory585();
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
