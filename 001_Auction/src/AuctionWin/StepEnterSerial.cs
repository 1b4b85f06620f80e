/*
 * Wizard page that collects four required text fields and a numeric OKPO code. Each of the four
 * text boxes refuses to give up focus while it is blank. The OKPO box filters keystrokes to digits
 * and backspace, and it keeps focus until it holds 8 to 11 digits. Leaving any of the four boxes,
 * or typing an accepted key in the OKPO box, enables the wizard's Next button through OnBackspace.
 * The Validating handlers, not that flag, are what hold the user on an invalid field.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Auction.Main.Info;
using Auction.Main.SaleInfo;
using Auction.AuctionWin.TSWizards;
using Auction.CommonUtils;

namespace Auction.AuctionWin
{
	#region class StepEnterSerial
	
	/// <summary>
	/// Summary description for StepEnterSerial.
	/// </summary>
	public class StepEnterSerial : Auction.AuctionWin.TSWizards.BaseExteriorStep
	{
		#region Fields

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RichTextBox rtxtEnterSerial;
		private System.Windows.Forms.TextBox textBoxNaimen;
		private System.Windows.Forms.TextBox textBoxFIO;
		private System.Windows.Forms.TextBox textBoxCity;
		private System.Windows.Forms.TextBox textBoxRaion;
		private System.Windows.Forms.Label labelNaimen;
		private System.Windows.Forms.Label labelFIO;
		private System.Windows.Forms.Label labelCity;
		private System.Windows.Forms.TextBox textBoxOKPO;
		private System.Windows.Forms.Label labelOKPO;

		#endregion Fields

		#region Constructors and destructor

		public StepEnterSerial()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// KeyPress handler of the OKPO box: it lets through only digits and backspace (char 8);
		/// every other key is swallowed by setting Handled.
		/// </summary>
		private void IsSnumberKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// считываем символ
			char c = e.KeyChar;

			// проверяем на число
			if(Char.IsNumber(c) || c == 8)
				OnBackspace(sender, null);
			else
				e.Handled = true;
		}

		private void OnTestingSn(object sender, System.EventArgs e)
		{
			// OnBackspace ignores both arguments, so nulls are passed.
			OnBackspace(null, null);
		}

		private void OnBackspace(object sender, System.EventArgs e)
		{
			// Set without looking at any field's content. An empty or short value is stopped by
			// the Validating handlers, which cancel the focus change, not by this flag.
			IsEnableNext = true;
			return;
		}
		
		private void textBoxOKPO_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // Leading and trailing spaces are not counted. With MaxLength 11, the accepted code
            // is 8 to 11 digits; pasted text passes the KeyPress filter, so digits are checked here.
            string okpo = textBoxOKPO.Text.Trim();
            // Example: "1234567" has 7 characters and fails, while " 12345678 " trims to 8 digits
            // and passes; empty text fails on length. Char.IsNumber in the key filter admits
            // characters such as '²' that char.IsDigit rejects here.
            if (okpo.Length < 8 || !okpo.All(char.IsDigit))
            {
                MessageBox.Show("Код ОКПО должен содержать не менее 8 цифр!", "Установка программы",
			    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Cancelling keeps focus in the box, so the user cannot move on until the code is
                // valid.
                e.Cancel = true;
            }                            
		}

        private void TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shared by the four text fields, so the cast assumes the sender is a text box. Text
            // made only of spaces counts as empty after Trim.
            if (((TextBoxBase)sender).Text.Trim().Length == 0)
            {
                MessageBox.Show("Не введено значение обязательного поля!", "Установка программы",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
        }

		#endregion
	
		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepEnterSerial));
			this.components = new System.ComponentModel.Container();
			this.rtxtEnterSerial = new System.Windows.Forms.RichTextBox();
			this.textBoxNaimen = new System.Windows.Forms.TextBox();
			this.textBoxFIO = new System.Windows.Forms.TextBox();
			this.textBoxCity = new System.Windows.Forms.TextBox();
			this.textBoxRaion = new System.Windows.Forms.TextBox();
			this.labelNaimen = new System.Windows.Forms.Label();
			this.labelFIO = new System.Windows.Forms.Label();
			this.labelCity = new System.Windows.Forms.Label();
			this.textBoxOKPO = new System.Windows.Forms.TextBox();
			this.labelOKPO = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// rtxtEnterSerial
			// 
			this.rtxtEnterSerial.AcceptsTab = true;
			this.rtxtEnterSerial.AccessibleDescription = resources.GetString("rtxtEnterSerial.AccessibleDescription");
			this.rtxtEnterSerial.AccessibleName = resources.GetString("rtxtEnterSerial.AccessibleName");
			this.rtxtEnterSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rtxtEnterSerial.Location = ((System.Drawing.Point)(resources.GetObject("rtxtEnterSerial.Location")));
			this.rtxtEnterSerial.Size = ((System.Drawing.Size)(resources.GetObject("rtxtEnterSerial.Size")));
			this.rtxtEnterSerial.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rtxtEnterSerial.Dock")));
			this.rtxtEnterSerial.Enabled = ((bool)(resources.GetObject("rtxtEnterSerial.Enabled")));
			this.rtxtEnterSerial.Font = ((System.Drawing.Font)(resources.GetObject("rtxtEnterSerial.Font")));
			this.rtxtEnterSerial.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rtxtEnterSerial.ImeMode")));
			this.rtxtEnterSerial.ForeColor = System.Drawing.Color.Blue;
			this.rtxtEnterSerial.BackColor = System.Drawing.Color.White;
			this.rtxtEnterSerial.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtxtEnterSerial.RightMargin = 400;
			this.rtxtEnterSerial.ReadOnly = true;
			this.rtxtEnterSerial.ScrollBars = RichTextBoxScrollBars.None;
			this.rtxtEnterSerial.HideSelection = false;
			this.rtxtEnterSerial.Text = resources.GetString("rtxtEnterSerial.Text");
			this.rtxtEnterSerial.DetectUrls = false;
			this.rtxtEnterSerial.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rtxtEnterSerial.RightToLeft")));
			this.rtxtEnterSerial.Visible = ((bool)(resources.GetObject("rtxtEnterSerial.Visible")));
			//
			//textBoxNaimen
			//
			this.textBoxNaimen.AccessibleDescription = resources.GetString("textBoxNaimen.AccessibleDescription");
			this.textBoxNaimen.AccessibleName = resources.GetString("textBoxNaimen.AccessibleName");
			this.textBoxNaimen.Location = ((System.Drawing.Point)(resources.GetObject("textBoxNaimen.Location")));
			this.textBoxNaimen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxNaimen.BackgroundImage")));
			this.textBoxNaimen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxNaimen.Dock")));
			this.textBoxNaimen.Enabled = ((bool)(resources.GetObject("textBoxNaimen.Enabled")));
			this.textBoxNaimen.Font = ((System.Drawing.Font)(resources.GetObject("textBoxNaimen.Font")));
			this.textBoxNaimen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxNaimen.ImeMode")));
			this.textBoxNaimen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxNaimen.RightToLeft")));
			this.textBoxNaimen.Size = ((System.Drawing.Size)(resources.GetObject("textBoxNaimen.Size")));
			this.textBoxNaimen.TabIndex = ((int)(resources.GetObject("textBoxNaimen.TabIndex")));
			this.textBoxNaimen.Text = "";
			this.textBoxNaimen.MaxLength = 300;
			this.textBoxNaimen.Visible = ((bool)(resources.GetObject("textBoxNaimen.Visible")));
			this.textBoxNaimen.Leave += new System.EventHandler(this.OnTestingSn);
			this.textBoxNaimen.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);

			//textBoxFIO
			//
			this.textBoxFIO.AccessibleDescription = resources.GetString("textBoxFIO.AccessibleDescription");
			this.textBoxFIO.AccessibleName = resources.GetString("textBoxFIO.AccessibleName");
			this.textBoxFIO.Location = ((System.Drawing.Point)(resources.GetObject("textBoxFIO.Location")));
			this.textBoxFIO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxFIO.BackgroundImage")));
			this.textBoxFIO.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxFIO.Dock")));
			this.textBoxFIO.Enabled = ((bool)(resources.GetObject("textBoxFIO.Enabled")));
			this.textBoxFIO.Font = ((System.Drawing.Font)(resources.GetObject("textBoxFIO.Font")));
			this.textBoxFIO.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxFIO.ImeMode")));
			this.textBoxFIO.MaxLength = 300;
			this.textBoxFIO.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxFIO.RightToLeft")));
			this.textBoxFIO.Size = ((System.Drawing.Size)(resources.GetObject("textBoxFIO.Size")));
			this.textBoxFIO.TabIndex = ((int)(resources.GetObject("textBoxFIO.TabIndex")));
			this.textBoxFIO.Text = "";
			this.textBoxFIO.Visible = ((bool)(resources.GetObject("textBoxFIO.Visible")));
			this.textBoxFIO.Leave += new System.EventHandler(this.OnTestingSn);
			this.textBoxFIO.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);

			//textBoxCity
			//
			this.textBoxCity.AccessibleDescription = resources.GetString("textBoxCity.AccessibleDescription");
			this.textBoxCity.AccessibleName = resources.GetString("textBoxCity.AccessibleName");
			this.textBoxCity.Location = ((System.Drawing.Point)(resources.GetObject("textBoxCity.Location")));
			this.textBoxCity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxCity.BackgroundImage")));
			this.textBoxCity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxCity.Dock")));
			this.textBoxCity.Enabled = ((bool)(resources.GetObject("textBoxCity.Enabled")));
			this.textBoxCity.Font = ((System.Drawing.Font)(resources.GetObject("textBoxCity.Font")));
			this.textBoxCity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxCity.ImeMode")));
			this.textBoxCity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxCity.RightToLeft")));
			this.textBoxCity.Size = ((System.Drawing.Size)(resources.GetObject("textBoxCity.Size")));
			this.textBoxCity.MaxLength = 300;
			this.textBoxCity.TabIndex = ((int)(resources.GetObject("textBoxCity.TabIndex")));
			this.textBoxCity.Text = "";
			this.textBoxCity.Visible = ((bool)(resources.GetObject("textBoxCity.Visible")));
			this.textBoxCity.Leave += new System.EventHandler(this.OnTestingSn);
			this.textBoxCity.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			//textBoxRaion
			//
			this.textBoxRaion.AccessibleDescription = resources.GetString("textBoxRaion.AccessibleDescription");
			this.textBoxRaion.AccessibleName = resources.GetString("textBoxRaion.AccessibleName");
			this.textBoxRaion.Location = ((System.Drawing.Point)(resources.GetObject("textBoxRaion.Location")));
			this.textBoxRaion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxRaion.BackgroundImage")));
			this.textBoxRaion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxRaion.Dock")));
			this.textBoxRaion.Enabled = ((bool)(resources.GetObject("textBoxRaion.Enabled")));
			this.textBoxRaion.Font = ((System.Drawing.Font)(resources.GetObject("textBoxRaion.Font")));
			this.textBoxRaion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxRaion.ImeMode")));
			this.textBoxRaion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxRaion.RightToLeft")));
			this.textBoxRaion.Size = ((System.Drawing.Size)(resources.GetObject("textBoxRaion.Size")));
			this.textBoxRaion.TabIndex = ((int)(resources.GetObject("textBoxRaion.TabIndex")));
			this.textBoxRaion.Text = "";
			this.textBoxRaion.MaxLength = 300;
			this.textBoxRaion.Visible = ((bool)(resources.GetObject("textBoxRaion.Visible")));
			this.textBoxRaion.Leave += new System.EventHandler(this.OnTestingSn);
			this.textBoxRaion.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			//labelNaimen
			//
			this.labelNaimen.AccessibleDescription = resources.GetString("labelNaimen.AccessibleDescription");
			this.labelNaimen.AccessibleName = resources.GetString("labelNaimen.AccessibleName");
			this.labelNaimen.Location = ((System.Drawing.Point)(resources.GetObject("labelNaimen.Location")));
			this.labelNaimen.Cursor = ((System.Windows.Forms.Cursor)(resources.GetObject("labelNaimen.Cursor")));
			this.labelNaimen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNaimen.Dock")));
			this.labelNaimen.Enabled = ((bool)(resources.GetObject("labelNaimen.Enabled")));
			this.labelNaimen.Font = ((System.Drawing.Font)(resources.GetObject("labelNaimen.Font")));
			this.labelNaimen.Image = ((System.Drawing.Image)(resources.GetObject("labelNaimen.Image")));
			this.labelNaimen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNaimen.ImageAlign")));
			this.labelNaimen.ImageIndex = ((int)(resources.GetObject("labelNaimen.ImageIndex")));
			this.labelNaimen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNaimen.ImeMode")));
			this.labelNaimen.Size = ((System.Drawing.Size)(resources.GetObject("labelNaimen.Size")));
			this.labelNaimen.TabIndex = ((int)(resources.GetObject("labelNaimen.TabIndex")));
			this.labelNaimen.Text = resources.GetString("labelNaimen.Text");
			this.labelNaimen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNaimen.TextAlign")));
			this.labelNaimen.Visible = ((bool)(resources.GetObject("labelNaimen.Visible")));
			//
			//labelFIO
			//
			this.labelFIO.AccessibleDescription = resources.GetString("labelFIO.AccessibleDescription");
			this.labelFIO.AccessibleName = resources.GetString("labelFIO.AccessibleName");
			this.labelFIO.Location = ((System.Drawing.Point)(resources.GetObject("labelFIO.Location")));
			this.labelFIO.Cursor = ((System.Windows.Forms.Cursor)(resources.GetObject("labelFIO.Cursor")));
			this.labelFIO.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelFIO.Dock")));
			this.labelFIO.Enabled = ((bool)(resources.GetObject("labelFIO.Enabled")));
			this.labelFIO.Font = ((System.Drawing.Font)(resources.GetObject("labelFIO.Font")));
			this.labelFIO.Image = ((System.Drawing.Image)(resources.GetObject("labelFIO.Image")));
			this.labelFIO.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelFIO.ImageAlign")));
			this.labelFIO.ImageIndex = ((int)(resources.GetObject("labelFIO.ImageIndex")));
			this.labelFIO.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelFIO.ImeMode")));
			this.labelFIO.Size = ((System.Drawing.Size)(resources.GetObject("labelFIO.Size")));
			this.labelFIO.TabIndex = ((int)(resources.GetObject("labelFIO.TabIndex")));
			this.labelFIO.Text = resources.GetString("labelFIO.Text");
			this.labelFIO.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelFIO.TextAlign")));
			this.labelFIO.Visible = ((bool)(resources.GetObject("labelFIO.Visible")));
			//
			//labelCity
			//
			this.labelCity.AccessibleDescription = resources.GetString("labelCity.AccessibleDescription");
			this.labelCity.AccessibleName = resources.GetString("labelCity.AccessibleName");
			this.labelCity.Location = ((System.Drawing.Point)(resources.GetObject("labelCity.Location")));
			this.labelCity.Cursor = ((System.Windows.Forms.Cursor)(resources.GetObject("labelCity.Cursor")));
			this.labelCity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelCity.Dock")));
			this.labelCity.Enabled = ((bool)(resources.GetObject("labelCity.Enabled")));
			this.labelCity.Font = ((System.Drawing.Font)(resources.GetObject("labelCity.Font")));
			this.labelCity.Image = ((System.Drawing.Image)(resources.GetObject("labelCity.Image")));
			this.labelCity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCity.ImageAlign")));
			this.labelCity.ImageIndex = ((int)(resources.GetObject("labelCity.ImageIndex")));
			this.labelCity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelCity.ImeMode")));
			this.labelCity.Size = ((System.Drawing.Size)(resources.GetObject("labelCity.Size")));
			this.labelCity.TabIndex = ((int)(resources.GetObject("labelCity.TabIndex")));
			this.labelCity.Text = resources.GetString("labelCity.Text");
			this.labelCity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCity.TextAlign")));
			this.labelCity.Visible = ((bool)(resources.GetObject("labelCity.Visible")));

			// 
			// textBoxOKPO
			// 
			this.textBoxOKPO.AccessibleDescription = resources.GetString("textBoxOKPO.AccessibleDescription");
			this.textBoxOKPO.AccessibleName = resources.GetString("textBoxOKPO.AccessibleName");
			this.textBoxOKPO.Location = ((System.Drawing.Point)(resources.GetObject("textBoxOKPO.Location")));
			this.textBoxOKPO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxOKPO.BackgroundImage")));
			this.textBoxOKPO.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxOKPO.Dock")));
			this.textBoxOKPO.Enabled = ((bool)(resources.GetObject("textBoxOKPO.Enabled")));
			this.textBoxOKPO.Font = ((System.Drawing.Font)(resources.GetObject("textBoxOKPO.Font")));
			this.textBoxOKPO.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxOKPO.ImeMode")));
			this.textBoxOKPO.MaxLength = 11;
			this.textBoxOKPO.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxOKPO.RightToLeft")));
			this.textBoxOKPO.Size = ((System.Drawing.Size)(resources.GetObject("textBoxOKPO.Size")));
			this.textBoxOKPO.TabIndex = ((int)(resources.GetObject("textBoxOKPO.TabIndex")));
			this.textBoxOKPO.Text = "";
			this.textBoxOKPO.Visible = ((bool)(resources.GetObject("textBoxOKPO.Visible")));
			this.textBoxOKPO.KeyPress+=new System.Windows.Forms.KeyPressEventHandler(this.IsSnumberKeyPress);
			this.textBoxOKPO.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOKPO_Validating);
			// 
			// labelOKPO
			// 
			this.labelOKPO.AccessibleDescription = resources.GetString("labelOKPO.AccessibleDescription");
			this.labelOKPO.AccessibleName = resources.GetString("labelOKPO.AccessibleName");
			this.labelOKPO.Location = ((System.Drawing.Point)(resources.GetObject("labelOKPO.Location")));
			this.labelOKPO.Cursor = ((System.Windows.Forms.Cursor)(resources.GetObject("labelOKPO.Cursor")));
			this.labelOKPO.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelOKPO.Dock")));
			this.labelOKPO.Enabled = ((bool)(resources.GetObject("labelOKPO.Enabled")));
			this.labelOKPO.Font = ((System.Drawing.Font)(resources.GetObject("labelOKPO.Font")));
			this.labelOKPO.Image = ((System.Drawing.Image)(resources.GetObject("labelOKPO.Image")));
			this.labelOKPO.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelOKPO.ImageAlign")));
			this.labelOKPO.ImageIndex = ((int)(resources.GetObject("labelOKPO.ImageIndex")));
			this.labelOKPO.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelOKPO.ImeMode")));
			this.labelOKPO.Size = ((System.Drawing.Size)(resources.GetObject("labelOKPO.Size")));
			this.labelOKPO.TabIndex = ((int)(resources.GetObject("labelOKPO.TabIndex")));
			this.labelOKPO.Text = resources.GetString("labelOKPO.Text");
			this.labelOKPO.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelOKPO.TextAlign")));
			this.labelOKPO.Visible = ((bool)(resources.GetObject("labelOKPO.Visible")));
			//StepEnterSerial
			//
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName =  resources.GetString("$this.AccessibleName");
			this.BackColor =  Color.White;
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Header = "";
			this.HeaderStep = ((HeaderStepType)((((HeaderStepType.Exterior | HeaderStepType.Interior) 
							| HeaderStepType.Finish))));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "StepEnterSerial";
			this.ResumeLayout(false);
			this.Controls.Add(this.rtxtEnterSerial);
			this.Controls.Add(this.textBoxNaimen);
			this.Controls.Add(this.textBoxFIO);
			this.Controls.Add(this.textBoxCity);
			this.Controls.Add(this.textBoxRaion);
			this.Controls.Add(this.labelNaimen);
			this.Controls.Add(this.labelFIO);
			this.Controls.Add(this.labelCity);
			this.Controls.Add(this.labelOKPO);
			this.Controls.Add(this.textBoxOKPO);
		}
		#endregion Component Designer generated code
		#endregion Dispose
	}
	#endregion class StepEnterSerial
}
