/*
 * Builds a strip with a caption label and two buttons, agree and disagree, separated by separators
 * and laid out in InitializeComponent. The constructor must call InitializeComponent first because
 * the fields are null until it runs. It then installs CARenderer and replaces the placeholder
 * caption and every tooltip with LangMessages texts, while the button captions keep their designed
 * text.
 */
using System.Drawing;
using System.Windows.Forms;

using Auction.Lang;
using CheckedActionNS;

namespace Auction.AuctionPlus.SellVarStep
{
	public class CAPanel : UserControl
	{
		System.ComponentModel.IContainer components;

		public System.Windows.Forms.ToolStripLabel lCALabel;
		public System.Windows.Forms.ToolStripButton bCADisAgree;
		public System.Windows.Forms.ToolStripButton bCAAgree;
		public System.Windows.Forms.ToolStrip toolStripCA;
		
		public CAPanel()
		{
			InitializeComponent();
			toolStripCA.Renderer = new CARenderer();
			var lang = new LangMessages();
			lCALabel.Text = lang.CALabel;
			lCALabel.ToolTipText = lang.CALabelToolTip;
			bCAAgree.ToolTipText = lang.CAAgreeToolTip;
			bCADisAgree.ToolTipText = lang.DisagreeToolTip;
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
			System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
			this.toolStripCA = new System.Windows.Forms.ToolStrip();
			this.lCALabel = new System.Windows.Forms.ToolStripLabel();
			this.bCAAgree = new System.Windows.Forms.ToolStripButton();
			this.bCADisAgree = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripCA.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripCA
			// 
			this.toolStripCA.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.toolStripCA.BackColor = Color.Transparent;
			this.toolStripCA.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripCA.BackgroundImageLayout = ImageLayout.Tile;
			this.toolStripCA.Stretch = true;
			this.toolStripCA.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStripCA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lCALabel,
			toolStripSeparator1,
			this.bCAAgree,
			toolStripSeparator2,
			this.bCADisAgree});
			this.toolStripCA.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.toolStripCA.Location = new System.Drawing.Point(225, 0);
			this.toolStripCA.Name = "toolStripCA";
			this.toolStripCA.Size = new System.Drawing.Size(380, 68);
			this.toolStripCA.TabIndex = 0;
			// 
			// lCALabel
			// 
			this.lCALabel.Name = "lCALabel";
			this.lCALabel.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
			this.lCALabel.Size = new System.Drawing.Size(98, 65);
			this.lCALabel.Text = "? ? ?";
			this.lCALabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// bCAAgree
			// 
			this.bCAAgree.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.bCAAgree.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bCAAgree.Name = "bCAAgree";
			this.bCAAgree.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.bCAAgree.Size = new System.Drawing.Size(119, 68);
			this.bCAAgree.Text = "В Е Р Н О";
			// 
			// bCADisAgree
			// 
			this.bCADisAgree.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.bCADisAgree.Name = "bCADisAgree";
			this.bCADisAgree.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.bCADisAgree.Size = new System.Drawing.Size(130, 65);
			this.bCADisAgree.Text = "НЕ СОГЛАСЕ-Н";
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.BackColor = Color.Transparent;
			toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(7, 65);
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.BackColor = Color.Transparent;
			toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new System.Drawing.Size(7, 65);
			// 
			// CAPanel
			// 
			this.Controls.Add(this.toolStripCA);
			this.Name = "CAPanel";
			this.Size = new System.Drawing.Size(836, 68);
			this.toolStripCA.ResumeLayout(false);
			this.toolStripCA.PerformLayout();
			this.ResumeLayout(false);


		}
		#endregion
	}
}
