/*
 * Wizard page where the user picks one of two working modes with radio buttons. Entering the step
 * and clicking either button both run OnClick. OnClick shows the chosen mode's description in
 * label1 and records the mode in ClientInfo with SetEnterType, passing the same sale type in both
 * cases. The help label shows both descriptions together, and the PopUp handler refreshes only the
 * description text. On entry Back is switched off and Next on.
 */
using System;
using System.Windows.Forms;
using Auction.Main.Info;
using Auction.Main.SaleInfo;
using Auction.AuctionWin.TSWizards;
using Auction.CommonUtils;

namespace Auction.AuctionWin
{
	#region class StepMode
	
	/// <summary>
	/// Summary description for StepMode.
	/// </summary>
	public class StepMode : Auction.AuctionWin.TSWizards.BaseInteriorStep
	{	
		#region Const

		/// <summary>
		/// Shown in label1 when radio_Interior is checked, and first in the help box.
		/// EnterModeSaleLit is the text for the other button.
		/// </summary>
		private const string EnterModeSaleInfo = "Режим проведения торгов." + 
            " Должен выбираться при использовании программы аукционистом непосредственно при проведении торгов." +
			" В этом режиме после ввода информации о лоте запускаются торги по лоту.";
        private const string EnterModeSaleLit = "Режим предварительного ввода информации о лотах и участниках аукциона." + 
            " В этом режиме нельзя случайно запустить торги по лоту во время ввода информации." +
			" Введенную информацию можно сохранить в файл и открыть позже при проведении торгов.";

		#endregion Const

		#region Fields

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.OpenFileDialog openFileDialogMode;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolTip toolTip3;
		private System.Windows.Forms.Label lblHelp_Click;
		private System.Windows.Forms.RadioButton radio_Interior;
		private System.Windows.Forms.RadioButton radio_Passwrd;

		#endregion Fields

		#region Constructors and destructor

		public StepMode()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion Constructors and destructor

		#region Event handlers

        /// <summary>
        /// On entering the page, the mode follows the radio button that is checked, so coming back
        /// to the page keeps the mode chosen. Back is disabled.
        /// </summary>
        private void DefiningStep(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // radio_Interior starts checked, so on first entry the interior mode is recorded.
            // ClientInfo is used without a null check, so it must be set before this step is
            // shown.
            OnClick();
            IsEnableNext = true;
            IsEnableBack = false;
        }

		private void radio_Passwrd_Click(object sender, System.EventArgs e)
		{
			OnClick();

		}
		
		private void OnClick()
		{

			// A RadioButton updates Checked before raising Click, so reading it here sees the new
			// choice.
			label1.Text = (radio_Interior.Checked?EnterModeSaleInfo:EnterModeSaleLit);

			
            // A checked radio_Interior maps to ConstModeInterior, and anything else to
            // ConstModeNoInterior.
            ClientInfo.SetEnterType(SaleInfoType.ConstSaleStandart, ((radio_Interior.Checked)?(SaleInfoMode.ConstModeInterior):(SaleInfoMode.ConstModeNoInterior)));
		}

		private void OnPopUp(object sender, PopupEventArgs e)
		{
			// Unlike OnClick, this leaves ClientInfo untouched.
			label1.Text = (radio_Interior.Checked ? EnterModeSaleInfo : EnterModeSaleLit);
		}

		private void radio_Interior_Click(object sender, System.EventArgs e)
		{
			OnClick();
		}

		/// <summary>
		/// Help on the modes: the description of each.
		/// </summary>
		private void bHelp_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(EnterModeSaleInfo + "\n\n" + EnterModeSaleLit, "Режимы работы", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		
		#endregion Event handlers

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
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepMode));
			this.openFileDialogMode = new System.Windows.Forms.OpenFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
			this.lblHelp_Click = new System.Windows.Forms.Label();
			this.radio_Interior = new System.Windows.Forms.RadioButton();
			this.radio_Passwrd = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// openFileDialogMode
			// 
			resources.ApplyResources(this.openFileDialogMode, "openFileDialogMode");
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
			this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
			this.panel1.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			this.panel1.Controls.Add(this.label1);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((byte)(64)), ((byte)(64)), ((byte)(64)));
			this.label1.UseMnemonic = false;
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// toolTip3
			// 
			this.toolTip3.AutomaticDelay = 150;
			// 
			// lblHelp_Click
			// 
			this.lblHelp_Click.AccessibleDescription = resources.GetString("lblHelp_Click.AccessibleDescription");
			this.lblHelp_Click.AccessibleName = resources.GetString("lblHelp_Click.AccessibleName");
			this.lblHelp_Click.Cursor = ((System.Windows.Forms.Cursor)(resources.GetObject("lblHelp_Click.Cursor")));
			this.lblHelp_Click.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblHelp_Click.Dock")));
			this.lblHelp_Click.Enabled = ((bool)(resources.GetObject("lblHelp_Click.Enabled")));
			this.lblHelp_Click.Font = ((System.Drawing.Font)(resources.GetObject("lblHelp_Click.Font")));
			this.lblHelp_Click.Image = global::Auction.Properties.Resources.Image16;
			this.lblHelp_Click.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblHelp_Click.ImageAlign")));
			this.lblHelp_Click.ImageIndex = ((int)(resources.GetObject("lblHelp_Click.ImageIndex")));
			this.lblHelp_Click.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblHelp_Click.ImeMode")));
			this.lblHelp_Click.Location = ((System.Drawing.Point)(resources.GetObject("lblHelp_Click.Location")));
			this.lblHelp_Click.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblHelp_Click.RightToLeft")));
			this.lblHelp_Click.Size = ((System.Drawing.Size)(resources.GetObject("lblHelp_Click.Size")));
			this.lblHelp_Click.TabIndex = ((int)(resources.GetObject("lblHelp_Click.TabIndex")));
			this.lblHelp_Click.Text = resources.GetString("lblHelp_Click.Text");
			this.lblHelp_Click.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblHelp_Click.TextAlign")));
			this.lblHelp_Click.Visible = ((bool)(resources.GetObject("lblHelp_Click.Visible")));
			this.lblHelp_Click.Click += new System.EventHandler(this.bHelp_Click);

			//radio_Interior
			//
			this.radio_Interior.AccessibleDescription = resources.GetString("radio_Interior.AccessibleDescription");
			this.radio_Interior.AccessibleName = resources.GetString("radio_Interior.AccessibleName");
			this.radio_Interior.Checked =  true;
			this.radio_Interior.Cursor = ((System.Windows.Forms.Cursor)(resources.GetObject("radio_Interior.Cursor")));
			this.radio_Interior.ForeColor = System.Drawing.Color.Green;
			this.radio_Interior.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radio_Interior.Dock")));
			this.radio_Interior.Enabled = ((bool)(resources.GetObject("radio_Interior.Enabled")));
			this.radio_Interior.Font = ((System.Drawing.Font)(resources.GetObject("radio_Interior.Font")));
			this.radio_Interior.Image = ((System.Drawing.Image)(resources.GetObject("radio_Interior.Image")));
			this.radio_Interior.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radio_Interior.ImageAlign")));
			this.radio_Interior.ImageIndex = ((int)(resources.GetObject("radio_Interior.ImageIndex")));
			this.radio_Interior.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radio_Interior.ImeMode")));
			this.radio_Interior.Location = ((System.Drawing.Point)(resources.GetObject("radio_Interior.Location")));
			this.radio_Interior.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radio_Interior.RightToLeft")));
			this.radio_Interior.Size = ((System.Drawing.Size)(resources.GetObject("radio_Interior.Size")));
			this.radio_Interior.TabIndex = ((int)(resources.GetObject("radio_Interior.TabIndex")));
			this.radio_Interior.Text = resources.GetString("radio_Interior.Text");
			this.radio_Interior.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radio_Interior.TextAlign")));
			this.radio_Interior.Visible = ((bool)(resources.GetObject("radio_Interior.Visible")));
			this.radio_Interior.Click +=new System.EventHandler(this.radio_Interior_Click);
			this.toolTip3.SetToolTip(this.radio_Interior, resources.GetString("radio_Interior.ToolTip"));
			// 
			// radio_Passwrd
			// 
			this.radio_Passwrd.AccessibleDescription = resources.GetString("radio_Passwrd.AccessibleDescription");
			this.radio_Passwrd.AccessibleName = resources.GetString("radio_Passwrd.AccessibleName");
			this.radio_Passwrd.Cursor = ((System.Windows.Forms.Cursor)(resources.GetObject("radio_Passwrd.Cursor")));
			this.radio_Passwrd.ForeColor = System.Drawing.Color.Red;
			this.radio_Passwrd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radio_Passwrd.Dock")));
			this.radio_Passwrd.Enabled = ((bool)(resources.GetObject("radio_Passwrd.Enabled")));
			this.radio_Passwrd.Font = ((System.Drawing.Font)(resources.GetObject("radio_Passwrd.Font")));
			this.radio_Passwrd.Image = ((System.Drawing.Image)(resources.GetObject("radio_Passwrd.Image")));
			this.radio_Passwrd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radio_Passwrd.ImageAlign")));
			this.radio_Passwrd.ImageIndex = ((int)(resources.GetObject("radio_Passwrd.ImageIndex")));
			this.radio_Passwrd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radio_Passwrd.ImeMode")));
			this.radio_Passwrd.Location = ((System.Drawing.Point)(resources.GetObject("radio_Passwrd.Location")));
			this.radio_Passwrd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radio_Passwrd.RightToLeft")));
			this.radio_Passwrd.Size = ((System.Drawing.Size)(resources.GetObject("radio_Passwrd.Size")));
			this.radio_Passwrd.TabIndex = ((int)(resources.GetObject("radio_Passwrd.TabIndex")));
			this.radio_Passwrd.Text = resources.GetString("radio_Passwrd.Text");
			this.radio_Passwrd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radio_Passwrd.TextAlign")));
			this.radio_Passwrd.Visible = ((bool)(resources.GetObject("radio_Passwrd.Visible")));
			this.radio_Passwrd.Click +=new System.EventHandler(this.radio_Passwrd_Click);
			this.toolTip3.SetToolTip(this.radio_Passwrd, resources.GetString("radio_Passwrd.ToolTip"));
			// 
			// StepMode
			// 
			this.Controls.Add(this.lblHelp_Click);
			this.Controls.Add(this.radio_Interior);
			this.Controls.Add(this.radio_Passwrd);
			this.Controls.Add(this.panel1);
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Header = "";
			this.PopUp += new System.Windows.Forms.PopupEventHandler(this.OnPopUp);
			this.Step += new Auction.AuctionWin.TSWizards.ShowStepEventHandler(this.DefiningStep);
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code
		#endregion Dispose
	}

	#endregion class StepMode
}
