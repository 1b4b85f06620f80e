using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Auction.Auction585;
using Auction.AuctionWin;

namespace Auction.Tests
{
    /// <summary>
    /// A trading form that notes what LotControl hands it.
    /// </summary>
    public class RecordingForm : TorgForm
    {
        public readonly List<string> Calls = new List<string>();
        public readonly List<string> Log = new List<string>();
        public readonly List<LotEventArgs> LotEvents = new List<LotEventArgs>();
        public readonly List<string> Results = new List<string>();

        public override void LotEventHandler(object sender, LotEventArgs e) { LotEvents.Add(e); }
        public override void SetLotName(string value) { Calls.Add("Name " + value); }
        public override void SetStartPrice(decimal value) { Calls.Add("Start " + value); }
        public override void SetMinPrice(decimal value) { Calls.Add("Min " + value); }
        public override void AddBiddersListItem(string value) { Calls.Add("Item " + value); }
        public override void SetCurrentStep(decimal value, decimal percent) { Calls.Add("Step " + value + " " + percent); }
        public override void SetCurrentPrice(decimal value) { Calls.Add("Price " + value); }
        public override void SetStepN(string value) { Calls.Add("StepN " + value); }
        public override void ResetConrol() { Calls.Add("Reset"); }
        public override void AppendLog(string value) { Log.Add(value); }
        public override void ShowResult(string commonMsg, string result, string note) { Results.Add(commonMsg); }
    }

    /// <summary>
    /// The 585 auction type with the recording form; Base makes it trade with the base lot control
    /// and pricing rule.
    /// </summary>
    public class RecordingFactory : Factory585
    {
        public bool Base;

        public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles) { return new RecordingForm(); }
        public override LotControl GetLotControl(Lot lot) { return Base ? new LotControl(lot) : base.GetLotControl(lot); }
        public override LotState GetLotState(Lot lot) { return Base ? new LotState() : base.GetLotState(lot); }
    }

    public static class Trading
    {
        /// <summary>
        /// An auction with one lot "Лот 1", start price 1000, step 100.
        /// </summary>
        public static AuctionData Data()
        {
            var data = new AuctionData();
            data.Lot.Rows.Add(1, "Лот 1", "Партия смеси", 1000m, 100m, 0);
            return data;
        }

        /// <summary>
        /// Trading on the lot as the program starts it: the views shown, the trade initialized and
        /// started.
        /// </summary>
        public static TorgView Start(FactoryBase factory)
        {
            AuctionData data = Data();
            var view = new TorgView(factory, data, (AuctionData.LotRow)data.Lot.Rows[0], false);
            view.Start();
            return view;
        }

        public static RecordingForm Form(this TorgView view)
        {
            return (RecordingForm)view.Form;
        }

        public static T Field<T>(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// The bid of this bidder taken on the control panel.
        /// </summary>
        public static void Bid(TorgView view, int bidder)
        {
            view.Panel.fBidderNumber.Text = bidder.ToString();
            Click(view.Panel, "Ставка принята");
        }

        /// <summary>
        /// The bid of this bidder at the price typed in the panel's "Ввести вручную..." dialog, or
        /// cancelled there.
        /// </summary>
        public static void EnterPrice(TorgView view, int bidder, decimal price, bool cancel = false)
        {
            view.Panel.fBidderNumber.Text = bidder.ToString();
            Answer(() => Click(view.Panel, "Ввести вручную..."), null, dialog =>
            {
                Descendants(dialog).OfType<NumericUpDown>().Single().Value = price;
                (cancel ? dialog.CancelButton : dialog.AcceptButton).PerformClick();
            });
        }

        /// <summary>
        /// Runs the action and answers each modal window it opens with the window's accept button
        /// (OK, Open, Save), first giving a file dialog this file name, or with answer when given;
        /// returns the windows' texts.
        /// </summary>
        public static List<string> Answer(Action action, string fileName = null, Action<Form> answer = null)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (modal == null)
                    return;
                FieldInfo message = modal.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                texts.Add(message != null ? (string)message.GetValue(modal) : modal.Text);
                ComboBox name = Descendants(modal).Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).FirstOrDefault() as ComboBox;
                if (fileName != null && name != null)
                    name.Text = fileName;
                if (answer != null)
                    answer(modal);
                else if (modal.AcceptButton != null)
                    modal.AcceptButton.PerformClick();
                else
                    modal.Close();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        public static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>
        /// Clicks the panel's tool strip button with this text, as a user does: a disabled button
        /// does nothing (Mono's PerformClick would click it all the same).
        /// </summary>
        public static void Click(Control panel, string text)
        {
            ToolStripItem button = panel.Controls.OfType<Control>().SelectMany(c => c is ToolStrip ? new[] { c } : c.Controls.OfType<ToolStrip>().ToArray())
                .Cast<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == text);
            if (button.Enabled)
                button.PerformClick();
        }
    }
}
