/*
 * A fixed-size dialog with one numeric price field, shown to two decimal places, and OK and Cancel
 * buttons; Enter and Escape press them through AcceptButton and CancelButton.
 */
using System.Windows.Forms;
using Auction.AuctionWin;
using Auction.CommonUtils;

namespace Auction.AuctionPlus.BuyConstStep
{
  public class EnterPrice : Form
  {
    private System.ComponentModel.IContainer components;
    private Button okButton;

    private Button cancelButton;

    private Label labelPrice;

    /// <summary>
    /// Public so that callers can read Value once the dialog closes with DialogResult.OK.
    /// </summary>
    public NumericUpDown fPrice;

    public EnterPrice()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPrice));
      fPrice = new NumericUpDown();
      okButton = new System.Windows.Forms.Button();
      cancelButton = new System.Windows.Forms.Button();
      labelPrice = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize) (fPrice)).BeginInit();
      SuspendLayout();
      // 
      // fPrice
      // 
      fPrice.DecimalPlaces = 2;
      fPrice.Location = new System.Drawing.Point(108, 12);
      fPrice.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      fPrice.Name = "fPrice";
      fPrice.Size = new System.Drawing.Size(238, 26);
      fPrice.TabIndex = 0;
      fPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      fPrice.Value = new decimal(new int[] { 0, 0, 0, 131072 });
      // 
      // okButton
      // 
      okButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
      okButton.Location = new System.Drawing.Point(215, 46);
      okButton.Name = "okButton";
      okButton.Size = new System.Drawing.Size(130, 28);
      okButton.TabIndex = 2;
      okButton.Text = "Принять";
      okButton.UseVisualStyleBackColor = true;
      // 
      // cancelButton
      // 
      cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
      cancelButton.Location = new System.Drawing.Point(81, 46);
      cancelButton.Name = "cancelButton";
      cancelButton.Size = new System.Drawing.Size(130, 28);
      cancelButton.TabIndex = 3;
      cancelButton.Text = "Отмена";
      cancelButton.UseVisualStyleBackColor = true;
      // 
      // labelPrice
      // 
      labelPrice.AutoSize = true;
      labelPrice.Location = new System.Drawing.Point(12, 14);
      labelPrice.Name = "labelPrice";
      labelPrice.Size = new System.Drawing.Size(91, 18);
      labelPrice.TabIndex = 7;
      labelPrice.Tag = "";
      labelPrice.Text = "Стоимость:";
      labelPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // EnterPriceStart
      // 
      AcceptButton = okButton;
      AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      CancelButton = cancelButton;
      ClientSize = new System.Drawing.Size(357, 86);
      Controls.Add(labelPrice);
      Controls.Add(fPrice);
      Controls.Add(okButton);
      Controls.Add(cancelButton);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "EnterPriceStart";
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      Text = "ВОЙТИ В ВЕРХНЕЕ МЕНЮ";
      ((System.ComponentModel.ISupportInitialize) (fPrice)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
  }
}
