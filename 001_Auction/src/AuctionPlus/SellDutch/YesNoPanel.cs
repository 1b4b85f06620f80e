/*
 * A confirmation panel: a docked tool strip holds a large "Вы уверены" label and the "Нет" and
 * "Да" buttons. The constructor runs the layout setup and then changes how the buttons are
 * displayed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Auction.AuctionPlus.SellDutch
{
  public class YesNoPanel : UserControl
  {
    public YesNoPanel()
    {
      InitializeComponent();
      // The buttons' art is a blank placeholder, so they show their texts instead.
      bAgree.DisplayStyle = bDisAgree.DisplayStyle = ToolStripItemDisplayStyle.Text;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YesNoPanel));
      this.toolStripCA = new System.Windows.Forms.ToolStrip();
      this.lLabel = new System.Windows.Forms.ToolStripLabel();
      this.bDisAgree = new System.Windows.Forms.ToolStripButton();
      this.bAgree = new System.Windows.Forms.ToolStripButton();
      this.toolStripCA.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolStripCA
      // 
      this.toolStripCA.AutoSize = false;
      this.toolStripCA.Dock = System.Windows.Forms.DockStyle.Fill;
      this.toolStripCA.ImageScalingSize = new System.Drawing.Size(48, 48);
      this.toolStripCA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lLabel,
            this.bDisAgree,
            this.bAgree});
      this.toolStripCA.Location = new System.Drawing.Point(0, 0);
      this.toolStripCA.Name = "toolStripCA";
      this.toolStripCA.ShowItemToolTips = false;
      this.toolStripCA.Size = new System.Drawing.Size(310, 367);
      this.toolStripCA.Stretch = true;
      this.toolStripCA.TabIndex = 1;
      // 
      // lLabel
      // 
      this.lLabel.Font = new System.Drawing.Font("Arial", 29.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lLabel.Name = "lLabel";
      this.lLabel.Size = new System.Drawing.Size(185, 32);
      this.lLabel.Text = "Вы уверены";
      // 
      // bDisAgree
      // 
      this.bDisAgree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bDisAgree.Image = ((System.Drawing.Image)(resources.GetObject("bDisAgree.Image")));
      this.bDisAgree.Name = "bDisAgree";
      this.bDisAgree.Size = new System.Drawing.Size(223, 49);
      this.bDisAgree.Text = "Нет";
      // 
      // bAgree
      // 
      this.bAgree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bAgree.Image = ((System.Drawing.Image)(resources.GetObject("bAgree.Image")));
      this.bAgree.Name = "bAgree";
      this.bAgree.Size = new System.Drawing.Size(223, 49);
      this.bAgree.Text = "Да";
      // 
      // YesNoPanel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.toolStripCA);
      this.Name = "YesNoPanel";
      this.Size = new System.Drawing.Size(310, 367);
      this.toolStripCA.ResumeLayout(false);
      this.toolStripCA.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.ComponentModel.IContainer components = null;

    #endregion

    /// <summary>
    /// The items are public so that the owning code can set the label and attach Click handlers;
    /// the panel handles no clicks itself.
    /// </summary>
    public System.Windows.Forms.ToolStripLabel lLabel;
    public System.Windows.Forms.ToolStripButton bDisAgree;
    public System.Windows.Forms.ToolStripButton bAgree;
    public System.Windows.Forms.ToolStrip toolStripCA;
  }
}
