/*
 * Builds the wizard page for starting or modifying an auction, showing the lot name, start price,
 * a message line, a lot description and a bidders grid. The constructor runs the designer layout,
 * then wires extra event handlers and fills fields from AppServerImp.Context.LotScheme and the
 * auction settings in AppServerImp.PrimaryConfigParams. Those settings decide whether the
 * description takes a configured label and whether the bidders scheme is reset. On each activation
 * the description is rebuilt from the lot scheme. Dispose releases the designer's component
 * container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Auction;
using Auction.AuctionWin;
using Auction.AuctionWin.TSWizards;
using Auction.Properties;

namespace Auction.AuctionWin
{
	public partial class StepAuctionStart : BaseInteriorStep, IMessageFilter
	{

		#region Private Definitions

		private string[] fPasswords;
		private string fSum1;
		private string fSum2;
		protected bool _isValidatingChildren;

		#endregion

		/// <summary>
		/// Number of this page in the auction's preparation.
		/// </summary>
		public new int Step { get; set; }

		public string LastLotResult
		{
			get
			{
				return null;
			}
		}

		#region Constructors

		public StepAuctionStart() : base()
		{
      InitializeComponent();

			#region custom init
      // The lot name box reuses the page-level Validated and Validating handlers, which the
      // designer also attaches to the page itself and to the grid's PopupControlReferral.
      this.fLotName.Validated += new EventHandler(this.StepAuctionStart_Validated);
      this.fLotName.Validating += new System.ComponentModel.CancelEventHandler(this.StepAuctionStart_Validating);

      FG4();
      this.BiddersListGrid.SetViewOptions(false);
      // Collapses the inherited banner to zero height so it takes no room above the controls.
      this.Banner.Height = 0;
      this.fLotName.TextAlign = HorizontalAlignment.Center;
      // Keeps the width but sets the outer height to 330, well under the designer's 614-pixel
      // client height, so controls laid out lower down, such as lineBottom at 575 or pLogo at 578,
      // fall outside the visible area.
      this.Size = new Size(ClientSize.Width, 330);
      // Replaces the designer's "500,00" with the scheme price rounded to a whole number.
      // Math.Round defaults to banker's rounding, so 500.5 gives 500 and 501.5 gives 502, and
      // ToString formats with the current culture.
      this.fStartPrice.Text = Math.Round(AppServerImp.Context.LotScheme.Price).ToString();
      this.BiddersListGrid.AfterValidateCellValue += new DataGridContentChangingEventHandler(this.BiddersListGrid_AfterValidateCellValue);
      this.BiddersListGrid.CellErrorTextNeeded += new DataGridViewCellErrorTextNeededEventHandler(this.BiddersListGrid_CellErrorTextNeeded); 
      this.toolTip1.SetToolTip(lDescription, AppServerImp.Context.LotScheme.ToolTipText);
      // This default description is replaced just below when a configured lot label applies.
      this.lDescription.Text = AppServerImp.Context.LotScheme.ToStringFormat(AppConvert.LOT_DESCRIPTION_FORMAT_SRV);
      this.Activated += new EventHandler(this.UIThreadChangeLabels);
      // The configured label wins only when AdmitModified is on and DefaultLotLabel is neither
      // null nor empty.
      if (AppServerImp.PrimaryConfigParams.auctionIniParams.AdmitModified &&
        !String.IsNullOrEmpty(AppServerImp.PrimaryConfigParams.auctionIniParams.DefaultLotLabel))
        this.lDescription.Text = AppServerImp.PrimaryConfigParams.auctionIniParams.DefaultLotLabel;
      // The selection is cleared and the bidders scheme reset unless the page is in modify mode
      // with no admin password set. So in modify mode without a password the existing bidders are
      // kept.
      if (!AppServerImp.PrimaryConfigParams.auctionIniParams.AdmitModified ||
        AppServerImp.Context.MainScheme.AdminPass != null)
      {
        this.BiddersListGrid.ClearSelection();
        AppServerImp.Context.BiddersScheme.Default();
      }
      FG9();
      #region modify
      // Overwrites both the title and the tooltip text, which the designer had set to "3.2".
      this.ToolTipText = this.Text = "3.2 ModifyAuctionDlg";
      #endregion

      #endregion

    }

    private void BiddersListGrid_ClientNoControlChanged(object sender, ParamChangedEventArgs e)
    {
    }

    // FG4 and FG9: their purpose is not recoverable from the code.
    private void FG4()
    {
    }

    private void FG9()
    {
    }

    /// <summary>
    /// Shows the current lot's description again when the page is activated.
    /// </summary>
    private void UIThreadChangeLabels(object sender, EventArgs e)
    {
      // Runs on every activation, so it picks up lot scheme changes made since construction. It
      // also replaces any DefaultLotLabel applied in the constructor.
      this.lDescription.Text = AppServerImp.Context.LotScheme.ToStringFormat(AppConvert.LOT_DESCRIPTION_FORMAT_SRV);
    }

    #endregion

    #region Override Startup Step

    private void StepAuctionStart_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		#endregion

		#region Banner Graphics

		private void Banner_StateChanged(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Validation Events

		private void LotName_Changed(object sender, System.EventArgs e)
		{
		}

		#region lLotNameValidating
		private void StepAuctionStart_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		} 
		#endregion

		private void fStartPrice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void fMessage_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void fStartPrice_Validated(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Private Methods

		public void InvokeMethod(string text)
		{
		}
		#endregion			

		#region Internal Class IMessageFilter
		/// <summary>
		/// Returning true tells Application not to dispatch the message, for every message,
		/// whenever this filter has been registered with Application.AddMessageFilter.
		/// </summary>
		public bool PreFilterMessage(ref Message m)
		{
			return true;
		}
		#endregion

		// DataGrid Events

		#region DataGrid Events

		private void StepAuctionStart_Validated(object sender, System.EventArgs e)
		{
		}

    protected void RefreshBidders()
    {
    }

    private void BiddersListGrid_Updated(object sender, System.EventArgs e)
		{
		}

    private void UpdateBidders()
    {
    }

    private void BiddersListGrid_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

    private void BiddersListGrid_Validated(object sender, System.EventArgs e)
    {
    }

    private void BiddersListGrid_Leaving(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

    private void ResetBidders()
    {
    }

    private void BiddersListGrid_RowStateChanged(object sender, System.EventArgs e)
    {
    }

    private void BiddersListGrid_Scroll(object sender, System.EventArgs e)
		{
		}

    private void BiddersListGrid_VisibleChanged(object sender, System.EventArgs e)
    {
    }

    private void BiddersListGrid_Leave(object sender, System.EventArgs e)
		{
		}
		#endregion

		private void StepAuctionStart_ShowStep(object sender, Auction.AuctionWin.TSWizards.ShowStepEventArgs e)
		{
		}

		private void toolTip1_Popup(object sender, System.Windows.Forms.PopupEventArgs e)
		{
		}

		#region Grid Handler

    private void BiddersListGrid_CellToolTipTextNeeded(object sender, System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs e)
    {
    }

    private void BiddersListGrid_AfterValidateCellValue(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
    {
    }

    private void BiddersListGrid_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
    }

    private void BiddersListGrid_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
    {
    }

    private void BiddersListGrid_CellErrorTextNeeded(object sender, System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs e)
    {
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      // The components container owns the image lists, the tooltip and the error provider created
      // in InitializeComponent, so disposing it releases all of them together.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
   }
}
