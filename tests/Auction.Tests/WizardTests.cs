/*
 * Drives the auction wizard end to end under xUnit, from program start through registration, the
 * intro and mode pages, each auction type's start page and the trading windows that Finish opens.
 * Open builds the wizard through Program.CreateWizard and shows it. Register, ToStart, Refuses and
 * Press fill boxes, move between pages, raise key events and send shortcuts, reaching private
 * members through the Trading helpers by name. Each test works on its own wizard. Tests that open
 * trading windows close them, and the tests that use files write them under the temp path.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Auction.Auction549;
using Auction.Auction585;
using Auction.Auction67;
using Auction.AuctionPlus.BuyConstStep;
using Auction.AuctionPlus.BuyVarStep;
using Auction.AuctionPlus.SellDutch;
using Auction.AuctionPlus.SellVarStep;
using Auction.AuctionWin;
using Auction.AuctionWin.TSWizards;
using Auction.Main.SaleInfo;
using Xunit;

namespace Auction.Tests
{
    /// <summary>
    /// The main window from the program's start, walked page by page.
    /// </summary>
    public class WizardTests
    {
        /// <summary>
        /// Shows the wizard as well as creating it, so its pages load and Application.OpenForms
        /// lists the windows that later steps open.
        /// </summary>
        private static AuctionWizard Open(params string[] args)
        {
            AuctionWizard wizard = Program.CreateWizard(args);
            wizard.Show();
            return wizard;
        }

        /// <summary>
        /// Fills all five registration boxes and presses Next once. The default OKPO has eight
        /// digits, so the page accepts it, and a failing value leaves the wizard on the
        /// registration page.
        /// </summary>
        private static void Register(AuctionWizard wizard, string okpo = "12345678")
        {
            Trading.Field<TextBox>(wizard.CurrentStep, "textBoxNaimen").Text = "ООО Ромашка";
            Trading.Field<TextBox>(wizard.CurrentStep, "textBoxFIO").Text = "Иванов И.И.";
            Trading.Field<TextBox>(wizard.CurrentStep, "textBoxCity").Text = "Тула";
            Trading.Field<TextBox>(wizard.CurrentStep, "textBoxRaion").Text = "Центральный";
            Trading.Field<TextBox>(wizard.CurrentStep, "textBoxOKPO").Text = okpo;
            wizard.Next();
        }

        /// <summary>
        /// Registered, through the intro and mode pages to the start page.
        /// </summary>
        private static StepAuctionStart ToStart(AuctionWizard wizard)
        {
            // Each Next here passes one page: the first leaves the intro, the second leaves the
            // mode page. The cast below needs the page reached to be StepAuctionStart or a
            // subclass of it.
            Register(wizard);
            wizard.Next();
            wizard.Next();
            return (StepAuctionStart)wizard.CurrentStep;
        }

        /// <summary>
        /// Whether the page's box refuses this typed key.
        /// </summary>
        private static bool Refuses(BaseStep page, string box, char key)
        {
            // Runs the box's own OnKeyPress on a new event. A true Handled afterwards means the
            // box swallowed the key.
            var e = new KeyPressEventArgs(key);
            Trading.Call(Trading.Field<TextBox>(page, box), "OnKeyPress", e);
            return e.Handled;
        }

        private static void Press(AuctionWizard wizard, Keys key)
        {
            // Calls the form's KeyDown handler directly with Control added to the key, so
            // Press(wizard, Keys.S) acts like Ctrl+S.
            Trading.Call(wizard, "MainForm_KeyDown", wizard, new KeyEventArgs(Keys.Control | key));
        }

        [Fact]
        public void TheProgramStartsOnTheTypeNamedOrOnTheFirstOverItsBackground()
        {
            // The ids must come back in exactly this order. One is a braced GUID and is passed as
            // it stands.
            Assert.Equal(new[] { "5", "549", "67", "808", "808A", "BuyConstStep", "BuyVarStep", "{86BDBDC6-15E1-46ab-8B5A-0013D4B3AE99}", "sellvarstep" }, Program.Factories.Select(f => f.Id()));
            Assert.IsType<Factory549>(Program.CreateWizard(new[] { "549" }).Auction.Factory);
            // "999" matches none of the ids above, yet the wizard still opens with Factory585, its
            // title, the background window shown and the registration page first.
            using (AuctionWizard wizard = Open("999"))
            {
                Assert.IsType<Factory585>(wizard.Auction.Factory);
                Assert.Equal("Многолотовая продажа минеральных строительных смесей", wizard.Text);
                Assert.True(wizard.backWnd.Visible);
                Assert.IsType<StepEnterSerial>(wizard.CurrentStep);
            }
        }

        [Fact]
        public void TheRegistrationPageWantsEveryFieldAndEightDigitsOfOkpo()
        {
            using (AuctionWizard wizard = Open())
            {
                // Next on empty boxes must fail with the required-field message and stay on the
                // page.
                Assert.Contains("Не введено значение обязательного поля!", Trading.Answer(wizard.Next));
                // Seven digits and eight letters fail with the same OKPO message. After both, the
                // page is unchanged and no ClientInfo exists.
                Assert.Contains("Код ОКПО должен содержать не менее 8 цифр!", Trading.Answer(() => Register(wizard, "1234567")));
                Assert.Contains("Код ОКПО должен содержать не менее 8 цифр!", Trading.Answer(() => Register(wizard, "abcdefgh")));
                Assert.IsType<StepEnterSerial>(wizard.CurrentStep);
                Assert.Null(wizard.ClientInfo);

                Assert.False(Refuses(wizard.CurrentStep, "textBoxNaimen", 'Р'));
                Assert.False(Refuses(wizard.CurrentStep, "textBoxRaion", ' '));
                // The OKPO box refuses the letter 'a' and lets the digit '7' through. The other
                // boxes take Cyrillic letters and spaces.
                Assert.Equal((true, false), (Refuses(wizard.CurrentStep, "textBoxOKPO", 'a'), Refuses(wizard.CurrentStep, "textBoxOKPO", '7')));

                Register(wizard);
                // Valid data creates ClientInfo with IsLastStepClient set and moves to the intro
                // page, where Next is enabled.
                Assert.True(wizard.ClientInfo.IsLastStepClient);
                Assert.IsType<StepIntro>(wizard.CurrentStep);
                Assert.True(wizard.CurrentStep.IsEnableNext);
            }
        }

        [Fact]
        public void TabGoesThroughTheRegistrationBoxesInOrder()
        {
            using (AuctionWizard wizard = Open())
            {
                var order = new[] { "textBoxNaimen", "textBoxFIO", "textBoxCity", "textBoxRaion", "textBoxOKPO" }.Select(n => Trading.Field<TextBox>(wizard.CurrentStep, n)).ToArray();
                // Stops one short of the end because the last box has no follower to check. The
                // wrap flag is false, so no jump back to the first box is tested.
                for (int i = 0; i < order.Length - 1; i++)
                {
                    order[i].Text = "1";
                    order[i].Focus();
                    wizard.CurrentStep.SelectNextControl(order[i], true, true, true, false);
                    Assert.Same(order[i + 1], wizard.CurrentStep.ActiveControl);
                }
            }
        }

        [Fact]
        public void TheModePageDescribesAndRecordsTheModeChosen()
        {
            using (AuctionWizard wizard = Open())
            {
                Register(wizard);
                wizard.Next();
                var mode = Assert.IsType<StepMode>(wizard.CurrentStep);
                // Clicking a radio updates two things at once: the description label and the mode
                // stored in ClientInfo.
                Trading.Field<RadioButton>(mode, "radio_Passwrd").PerformClick();
                Assert.StartsWith("Режим предварительного ввода", Trading.Field<Label>(mode, "label1").Text);
                Assert.Equal(SaleInfoMode.ConstModeNoInterior, wizard.ClientInfo.Mode);
                Trading.Field<RadioButton>(mode, "radio_Interior").PerformClick();
                Assert.StartsWith("Режим проведения торгов", Trading.Field<Label>(mode, "label1").Text);
                Assert.Equal(SaleInfoMode.ConstModeInterior, wizard.ClientInfo.Mode);
            }
        }

        [Fact]
        public void TheStartPageShowsTheCurrentLotAndFinishTradesIt()
        {
            // The wizard is not shown until the lot row is added, so the row is in the data before
            // the pages come up.
            AuctionWizard wizard = Program.CreateWizard(new string[0]);
            wizard.Auction.Data.Lot.Rows.Add(1, "Лот 3", "Партия смеси", 1234.6m, 50m, 0);
            wizard.Show();
            StepAuctionStart start = ToStart(wizard);
            // The lot's price 1234.6 shows as 1235. The expected text comes from decimal.ToString,
            // so it follows the current culture.
            Assert.Equal((1235m).ToString(), start.fStartPrice.Text);
            Assert.Equal("Лот 3: Партия смеси", start.lDescription.Text);
            Assert.Equal("Лот 3", start.fLotName.Text);

            // The edited name, not the stored one, becomes the title of the panel window that
            // Finish opens.
            start.fLotName.Text = "Лот 4";
            wizard.Next();
            TorgForm form = Application.OpenForms.OfType<TorgForm>().Last();
            // Finish opens two windows, a TorgForm and a separate window titled with the lot name.
            // That second window holds the control panel as its first control.
            Form panelWindow = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Лот 4" && !(f is TorgForm));
            Control panel = panelWindow.Controls[0];
            Assert.Contains("аукцион запущен", Trading.Field<ToolStripLabel>(panel, "lCaption").Text);
            form.Close();
            panelWindow.Close();
            wizard.Dispose();
            // The start page is disposed along with the wizard, and the panel along with its
            // closed window.
            Assert.True(start.IsDisposed && panel.IsDisposed);
        }

        [Theory]
        [InlineData("67", typeof(StepAuctionStart67), typeof(TorgControlPanel67))]
        [InlineData("BuyConstStep", typeof(StepAuctionStart), typeof(TorgControlPanelBuyConstStep))]
        [InlineData("BuyVarStep", typeof(StepAuctionStartBuyVarStep), typeof(TorgControlPanelBuyVarStep))]
        [InlineData("sellvarstep", typeof(StepAuctionStartSellVarStep), typeof(TorgControlPanelSellVarStep))]
        public void ATypeGivesItsStartPageAndFinishTradesOnItsPanel(string id, System.Type startPage, System.Type panel)
        {
            using (AuctionWizard wizard = Open(id))
            {
                StepAuctionStart start = ToStart(wizard);
                Assert.IsType(startPage, start);
                start.fLotName.Text = "Лот " + id;
                start.fStartPrice.Text = "10000";
                wizard.Next();
                Form panelWindow = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Лот " + id && !(f is TorgForm));
                Assert.IsType(panel, panelWindow.Controls[0]);
                Assert.Contains("аукцион запущен", Trading.Field<ToolStripLabel>(panelWindow.Controls[0], "lCaption").Text);
                Application.OpenForms.OfType<TorgForm>().Last().Close();
                panelWindow.Close();
            }
        }

        [Fact]
        public void SellDutchListsTheAuctionsLotsDescribesTheLotAndTradesItInTheDutchPhase()
        {
            using (AuctionWizard wizard = Open("{86BDBDC6-15E1-46ab-8B5A-0013D4B3AE99}"))
            {
                Assert.EndsWith("включите режим Организатора торгов", wizard.Auction.Factory.AuctionIntroТекст());
                // Adds a lot before registering so the lot-list page shows it.
                wizard.Auction.Data.Lot.Rows.Add(2, "Склад", "", 1000m, 50m, 0);
                Register(wizard);
                wizard.Next();
                wizard.Next();
                var lots = Assert.IsType<StepLotListSellDutch>(wizard.CurrentStep);
                // The grid's new-row line is skipped. The list must hold an unnamed row ahead of
                // the added "Склад".
                Assert.Equal(new[] { "", "Склад" }, lots.dataGridView.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["LotName"].Value));
                wizard.Next();
                var start = (StepAuctionStart)wizard.CurrentStep;
                Assert.Equal("StepLotDescription", start.GetType().Name);
                // The subject box sits in a container on the page, so its grandparent is the page
                // itself.
                Assert.Same(start, Trading.Field<TextBox>(start, "textBoxSubject").Parent.Parent);
                start.fLotName.Text = "Лот Д";
                wizard.Next();
                Form panelWindow = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Лот Д" && !(f is TorgForm));
                Assert.IsType<TorgControlPanelSellDutch>(panelWindow.Controls[0]);
                Assert.IsType<TorgFormSellDutch>(Application.OpenForms.OfType<TorgForm>().Last());
                Application.OpenForms.OfType<TorgForm>().Last().Close();
                panelWindow.Close();
            }
        }

        [Fact]
        public void FinishInThePreEntryModeSavesTheAuction()
        {
            // GetTempFileName creates an empty file. Pointing the save dialog at it lets Finish
            // write there.
            string file = Path.GetTempFileName();
            using (AuctionWizard wizard = Open())
            {
                Register(wizard);
                wizard.Next();
                Trading.Field<RadioButton>(wizard.CurrentStep, "radio_Passwrd").PerformClick();
                wizard.Next();
                // Going back to the mode page and forward again must keep the pre-entry mode.
                wizard.Back();
                Assert.Equal(SaleInfoMode.ConstModeNoInterior, wizard.ClientInfo.Mode);
                wizard.Next();
                var start = (StepAuctionStart)wizard.CurrentStep;
                wizard.saveFileDialog.FileName = file;
                start.fLotName.Text = "Лот 5";
                start.fStartPrice.Text = "900";
                wizard.Next();
                // The name and the start price typed on the page end up in the saved file as
                // LotName and MinOffer elements.
                Assert.Contains("<LotName>Лот 5</LotName>", File.ReadAllText(file));
                Assert.Contains("<MinOffer>900</MinOffer>", File.ReadAllText(file));
            }
        }

        [Fact]
        public void TheShortcutsSaveOpenRestartAndShowThePrintSettings()
        {
            // Deletes the file first, so the File.Exists check below proves that Ctrl+S created
            // it.
            string file = Path.Combine(Path.GetTempPath(), "shortcuts.adb");
            File.Delete(file);
            using (AuctionWizard wizard = Open())
            {
                ToStart(wizard);
                wizard.Auction.Data.Lot.Rows.Add(2, "Лот 6", "", 700m, 7m, 0);
                Assert.NotEmpty(Trading.Answer(() => Press(wizard, Keys.S), file));
                Assert.True(File.Exists(file));

                wizard.Auction.Data.Lot.Clear();
                wizard.openFileDialog.FileName = file;
                Trading.Answer(() => Press(wizard, Keys.N));
                // Ctrl+N reloads the file named in the open dialog into the cleared table. The
                // file holds an unnamed row and "Лот 6", and the wizard returns to the intro page.
                Assert.Equal(new[] { "", "Лот 6" }, wizard.Auction.Data.Lot.Rows.Cast<AuctionData.LotRow>().Select(r => r.LotName));
                Assert.IsType<StepIntro>(wizard.CurrentStep);

                wizard.Next();
                // From the page after the intro, Ctrl+E restarts at the intro.
                Press(wizard, Keys.E);
                Assert.IsType<StepIntro>(wizard.CurrentStep);
                Press(wizard, Keys.P);
                Assert.True(wizard.reportSettings.Visible);
            }
        }

        [Fact]
        public void NewLotsAndBiddersGetTheWizardsDefaults()
        {
            using (AuctionWizard wizard = Open())
            {
                var lot = (AuctionData.LotRow)wizard.Auction.Data.Lot.NewRow();
                // A new lot gets LotID -1, an empty name, MinOffer 10, Step 1 and MaxBidderCount
                // 0. Each of its seven array columns has length 2.
                Assert.Equal((-1, "", 10m, 1m, 0), ((int)lot["LotID"], lot.LotName, lot.MinOffer, lot.Step, (int)lot["MaxBidderCount"]));
                Assert.Equal(new[] { 2, 2, 2, 2, 2, 2, 2 }, new Array[] { lot.DecimalValues, lot.DecimalValues1, lot.DecimalValues2, lot.DateTimeValues, lot.IntValues, lot.IntValues1, lot.IntValues2 }.Select(a => a.Length));
                var bidder = wizard.Auction.Data.Bidder.NewRow();
                // A new bidder gets BidderID -1 and an empty LastName.
                Assert.Equal((-1, ""), ((int)bidder["BidderID"], (string)bidder["LastName"]));
            }
        }
    }
}
