/*
 * Builds a fixed dialog in code with five labelled fields, laid out in rows by AddRow. OK builds a
 * new CommonUtils.ReportSettings from the fields and hides the form. Cancel and the window's close
 * box only hide it, so Settings keeps the values of the last OK, or its default before the first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Auction.AuctionWin
{
    /// <summary>
    /// Форма настроек печати: edits the values of the report settings. It is made once and only
    /// hidden when closed, so the values entered live on.
    /// </summary>
    public class ReportSettings : Form
    {
        private readonly TextBox fUserName = new TextBox();
        /// <summary>
        /// The other NumericUpDown fields keep the control's default range of 0 to 100.
        /// </summary>
        private readonly NumericUpDown fPoolTimeout = new NumericUpDown { Maximum = 3600 };
        private readonly NumericUpDown fRightMargin = new NumericUpDown();
        private readonly NumericUpDown fLeftMargin = new NumericUpDown();
        private readonly TextBox fOptions = new TextBox();

        /// <summary>
        /// The values last confirmed with OK.
        /// </summary>
        public CommonUtils.ReportSettings Settings { get; private set; }

        public ReportSettings()
        {
            Text = "Настройки печати";
            ClientSize = new Size(360, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            AddRow(0, "Пользователь:", fUserName);
            AddRow(1, "Время ожидания, с:", fPoolTimeout);
            AddRow(2, "Правое поле, мм:", fRightMargin);
            AddRow(3, "Левое поле, мм:", fLeftMargin);
            AddRow(4, "Параметры:", fOptions);
            Button ok = new Button { Text = "OK", Location = new Point(170, 190) };
            ok.Click += delegate
            {
                // The decimal values are cast to int; with the default zero decimal places they
                // are whole numbers.
                Settings = new CommonUtils.ReportSettings(fUserName.Text, (int)fPoolTimeout.Value,
                    (int)fRightMargin.Value, (int)fLeftMargin.Value, fOptions.Text);
                Hide();
            };
            Button cancel = new Button { Text = "Отмена", Location = new Point(260, 190) };
            cancel.Click += delegate { Hide(); };
            Controls.Add(ok);
            Controls.Add(cancel);
            // Enter presses OK and Esc presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
            FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                // Only a close by the user is turned into a hide; closes for other reasons, such
                // as the application exiting, still close the form.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
        }

        /// <summary>
        /// Rows are 34 pixels apart, with each field 3 pixels above its label; row 4 puts the label
        /// at y 151 and the field at 148, above the buttons at 190.
        /// </summary>
        private void AddRow(int row, string caption, Control field)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(12, 15 + row * 34), Size = new Size(150, 20) });
            field.Location = new Point(170, 12 + row * 34);
            field.Width = 170;
            Controls.Add(field);
        }
    }
}
