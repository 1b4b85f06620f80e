using Auction.AuctionWin;
using CApp;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Auction.AuctionPlus.SellVarStep
{
	public class StepAuctionStartSellVarStep : StepAuctionStart
	{
		/// <summary>
		/// The networked trading client's auctions list; nothing here fills it.
		/// </summary>
		private readonly DataGridView dgvAuctionsList = new DataGridView();
		private readonly DataGridViewTextBoxColumn ColumnIdfAuct = new DataGridViewTextBoxColumn { Name = "ColumnIdfAuct" };
		private DataGridViewCheckBoxColumn colAutobidActive = new DataGridViewCheckBoxColumn { Name = "colAutobidActive" };

		public StepAuctionStartSellVarStep()
		{
			dgvAuctionsList.Columns.AddRange(ColumnIdfAuct, colAutobidActive);
			dgvAuctionsList.CellDoubleClick += dgvAuctionsList_CellDoubleClick;
			dgvAuctionsList.CellFormatting += dgvAuctionsList_CellFormatting;
		}

		/// <summary>
		/// Header clicks arrive with RowIndex -1 and are ignored; any failure looking up the
		/// handler or casting the id is swallowed, so a double-click can silently do nothing.
		/// </summary>
		private void dgvAuctionsList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				try
				{
					// Indexing the dictionary throws when the container object has no entry; the
					// catch below absorbs that.
					UiHandler uiHandler = TradeForm_LotSelectUiHndl.dicUiHndl[TradeForm.Object.ContainerObject];
					if (uiHandler != null)
					{
						((SellerUiHandler)uiHandler).Stage3_FieldView((Guid)this.dgvAuctionsList.Rows[e.RowIndex].Cells[this.ColumnIdfAuct.Name].Value);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Only the autobid column's rows are handled (not its header, row -1), and only when a cell
		/// holds a value; the value must be a boxed decimal or the cast throws.
		/// </summary>
		private void dgvAuctionsList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex >= 0 && e.Value != null && e.ColumnIndex == this.colAutobidActive.Index)
			{
				e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				// A nonzero value colours the whole row and keeps the value; zero resets the row
				// to white and blanks the cell so only active autobids show.
				if ((decimal)e.Value != 0m)
				{
					this.dgvAuctionsList.Rows[e.RowIndex].DefaultCellStyle.BackColor = AuctnVarStepCell.clrAidSet;
					return;
				}
				this.dgvAuctionsList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
				e.Value = null;
			}
		}
	}
}
