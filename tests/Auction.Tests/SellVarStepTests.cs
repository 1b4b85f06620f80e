/*
 * Covers SellVarStep: the wizard's title for the type and the panel's CAPanel asking whether the
 * tenant agrees. It also covers bids and step reduction with a RecordingForm, the tenant's answers
 * on the bar, and CreateLot's parsing of bidders and tenant.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Auction.AuctionPlus.SellVarStep;
using Auction.AuctionWin;
using Xunit;

namespace Auction.Tests
{
    /// <summary>
    /// Auction type SellVarStep traded through TorgView, with the recording form in place of its own.
    /// </summary>
    public class SellVarStepTests
    {
        private class RecordingSellVarStep : FactorySellVarStep
        {
            public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles) { return new RecordingForm(); }
        }

        [Fact]
        public void TheWindowIsTitledByTheTypesNameAndThePanelHoldsTheConfirmationBar()
        {
            // The wizard is disposed, with its window, at the end of the using block.
            using (AuctionWizard wizard = Program.CreateWizard(new[] { "sellvarstep" }))
            {
                wizard.Show();
                Assert.Equal("Лот Открытой Цены", wizard.Text);
            }
            CAPanel bar = Trading.Start(new RecordingSellVarStep()).Panel.Controls.OfType<CAPanel>().Single();
            Assert.Equal(("Арендатор согласен с ценой?", "Арендатор не согласен с ценой"), (bar.lCALabel.Text, bar.bCADisAgree.ToolTipText));
        }

        [Fact]
        public void ABidIsTakenTheStepLowersAboveZeroAndTheArendatorAnswersOnTheBar()
        {
            TorgView view = Trading.Start(new RecordingSellVarStep());
            Trading.Bid(view, 5);
            Assert.Equal((1, 5, 1100m), (view.Lot.BidCount, view.Lot.LastBidder, view.Lot.CurrentPrice));
            // The start step is 100 from Trading.Data; after 120 reductions the initial step is
            // expected to rest at 1, not zero.
            for (int i = 0; i < 120; i++)
                Trading.Click(view.Panel, "Уменьшить шаг");
            Assert.Equal(1m, ((LotStateSellVarStep)view.Lot.LotState).НачальныйРазмерШага);
            Trading.Bid(view, 6);
            // The next bid adds that step of 1: 1100 + 1 = 1101.
            Assert.Equal(1101m, view.Lot.CurrentPrice);

            CAPanel bar = view.Panel.Controls.OfType<CAPanel>().Single();
            bar.bCAAgree.PerformClick();
            Assert.Equal("ЦЕНА ПРИНЯТА АРЕНДАТОРОМ.", Trading.Field<Label>(view.Panel, "lStateInfo").Text);
            // Disagreeing asks for confirmation first; Answer accepts the question and returns its
            // text.
            Assert.Equal(new[] { "Вы действительно не согласны с ценой?" }, Trading.Answer(bar.bCADisAgree.PerformClick));
            Assert.Equal("ЦЕНА НЕ ПРИНЯТА АРЕНДАТОРОМ.", Trading.Field<Label>(view.Panel, "lStateInfo").Text);
        }

        [Fact]
        public void CreateLotKeepsTheNamePriceBiddersAndTenant()
        {
            LotSellVarStep lot = LotSellVarStep.CreateLot("Склад", 1000m, "1, 2, 5", "2");
            // Tenant 2 is among the bidders "1, 2, 5", so is present; tenant 7 is not, so is
            // absent.
            Assert.Equal(("Склад", 1000m, 2, true), (lot.Name, lot.StartPrice, lot.CurrentArendatorNumber, lot.IsCurrentArendatorPresent));
            Assert.Equal(new[] { 1, 2, 5 }, lot.Bidders);
            Assert.False(LotSellVarStep.CreateLot("Склад", 1000m, "1, 2, 5", "7").IsCurrentArendatorPresent);
            // A non-number among the bidders throws FormatException.
            Assert.Throws<FormatException>(() => LotSellVarStep.CreateLot("Склад", 1000m, "1, x", "2"));
        }
    }
}
