using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Auction.AuctionWin;

namespace Auction.Auction585 {
	/// <summary>
	/// Variant of the base panel where the auctioneer enters the price: "Ввести вручную..." and
	/// one button per additional price take a price for the bidder whose number is entered.
	/// </summary>
	public class TorgControlPanel585 : TorgControlPanel {
		#region Constants

		// ReSharper disable once InconsistentNaming
		private const string кнопкаВвЦенуВручную = "Ввести вручную...";
		#endregion

		private List<ToolStripSplitButton> priceButtons;

		public TorgControlPanel585(TorgView view, LotControl control) : base(view, control){
			priceButtons = new List<ToolStripSplitButton>();
			toolStrip2.Items.Add(new ToolStripButton(кнопкаВвЦенуВручную, null, bEnterPrice_Click));
		}

		/// <summary>
		/// The price typed in EnterPrice is taken; Cancel takes none.
		/// </summary>
		private void bEnterPrice_Click(object sender, EventArgs e){
			using (EnterPrice dialog = new EnterPrice()){
				if (dialog.ShowDialog(this) == DialogResult.OK)
					AcceptPrice(dialog.fPrice.Value);
			}
		}

		#region Реализация интерфейса из базового класса

		#region ResetConrol

		/// <summary>
		/// Removes the additional prices' buttons.
		/// </summary>
		public override void ResetConrol(){
			foreach (ToolStripSplitButton button in priceButtons)
				toolStrip2.Items.Remove(button);
			priceButtons.Clear();
		}
		#endregion

		#region SetAditionalPrices

		/// <summary>
		/// Replaces the base virtual method; callers going through ILotView reach it through the
		/// base explicit implementation. The earlier prices' buttons give way to one per price.
		/// </summary>
		public override void SetAditionalPrices(decimal[] prices){
			ResetConrol();
			foreach (decimal price in prices){
				ToolStripSplitButton button = new ToolStripSplitButton(Utils.FormatMoney(price, _view.Lot.Currency));
				button.ButtonClick += delegate { AcceptPrice(price); };
				priceButtons.Add(button);
				toolStrip2.Items.Add(button);
			}
		}

		#endregion

		#region AddBiddersListItem

		public override void AddBiddersListItem(string value){
		}

		#endregion

		#endregion
	}
}
