/*
 * Opening wizard page that shows two rich text blocks whose text comes from resources. When the
 * wizard shows the step, DefiningStep makes sure a ClientInfo object exists. Unless the casino
 * resource flag is set, it then lets Next through only when ClientInfo reports IsLastStepClient.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Auction.Main.Info;
using Auction.AuctionWin.TSWizards;
using Auction.CommonUtils;

namespace Auction.AuctionWin
{
	#region class StepIntro
	
	/// <summary>
	/// Summary description for StepIntro.
	/// </summary>
	public class StepIntro : Auction.AuctionWin.TSWizards.BaseExteriorStep
	{
		#region Fields

		/// <summary>
		/// Not assigned in InitializeComponent, so the null check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RichTextBox rtbIntro2;
		private System.Windows.Forms.RichTextBox rtbIntro;

		#endregion Fields

		#region Constructors and destructor

		public StepIntro()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion Constructors and destructor

		#region Event handlers

		private void DefiningStep(object sender, ShowStepEventArgs e)
		{
			// Created on first show so that the IsLastStepClient read below has an object rather
			// than null.
			if (ClientInfo == null) 
				ClientInfo = new ClientInfo();
			
            // With the casino flag true, IsEnableNext is left as it was.
            if(Properties.Resources.casino==false)
                IsEnableNext = ClientInfo.IsLastStepClient;
		}
		
		private void OncheckBefore(object sender, System.EventArgs e)
		{
			BackStep();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepIntro));
            this.rtbIntro2 = new System.Windows.Forms.RichTextBox();
            this.rtbIntro = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// rtbIntro2
			// 
			this.rtbIntro2.AccessibleDescription = resources.GetString("rtbIntro2.AccessibleDescription");
			this.rtbIntro2.AccessibleName = resources.GetString("rtbIntro2.AccessibleName");
			this.rtbIntro2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rtbIntro2.Location = ((System.Drawing.Point)(resources.GetObject("rtbIntro2.Location")));
			this.rtbIntro2.Size = ((System.Drawing.Size)(resources.GetObject("rtbIntro2.Size")));
			this.rtbIntro2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rtbIntro2.Dock")));
			this.rtbIntro2.Enabled = ((bool)(resources.GetObject("rtbIntro2.Enabled")));
			this.rtbIntro2.Font = ((System.Drawing.Font)(resources.GetObject("rtbIntro2.Font")));
			this.rtbIntro2.ForeColor = System.Drawing.Color.Blue;
			this.rtbIntro2.BackColor = System.Drawing.Color.White;
			this.rtbIntro2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbIntro2.RightMargin = 400;
			this.rtbIntro2.HideSelection = false;
			this.rtbIntro2.Text = resources.GetString("rtbIntro2.Text");
			this.rtbIntro2.DetectUrls = false;
			this.rtbIntro2.Visible = ((bool)(resources.GetObject("rtbIntro2.Visible")));
			// 
			// rtbIntro
			// 
			this.rtbIntro.AccessibleDescription = resources.GetString("rtbIntro.AccessibleDescription");
			this.rtbIntro.AccessibleName = resources.GetString("rtbIntro.AccessibleName");
			this.rtbIntro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rtbIntro.Location = ((System.Drawing.Point)(resources.GetObject("rtbIntro.Location")));
			this.rtbIntro.Size = ((System.Drawing.Size)(resources.GetObject("rtbIntro.Size")));
			this.rtbIntro.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rtbIntro.Dock")));
			this.rtbIntro.Enabled = ((bool)(resources.GetObject("rtbIntro.Enabled")));
			this.rtbIntro.Font = ((System.Drawing.Font)(resources.GetObject("rtbIntro.Font")));
			this.rtbIntro.ForeColor = System.Drawing.Color.Blue;
			this.rtbIntro.BackColor = System.Drawing.Color.White;
			this.rtbIntro.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbIntro.RightMargin = 400;
			this.rtbIntro.HideSelection = false;
			this.rtbIntro.Text = resources.GetString("rtbIntro.Text");
			this.rtbIntro.DetectUrls = false;
			this.rtbIntro.Visible = ((bool)(resources.GetObject("rtbIntro.Visible")));
			// 
			// StepIntro
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.BackColor = System.Drawing.Color.White;
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Header = "";
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Step += new Auction.AuctionWin.TSWizards.ShowStepEventHandler(this.DefiningStep);
			this.ResumeLayout(false);
			this.Controls.Add(this.rtbIntro2);
			this.Controls.Add(this.rtbIntro);
		}
		#endregion Component Designer generated code

		#endregion Dispose
	}
	#endregion class StepIntro
}
