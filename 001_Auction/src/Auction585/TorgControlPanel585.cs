using System.Collections.Generic;
using System.Windows.Forms;
using Auction.AuctionWin;

namespace Auction.Auction585 {
	/// <summary>
	/// Variant of the base panel that overrides only reset, additional prices and bidder list
	/// items.
	/// </summary>
	public class TorgControlPanel585 : TorgControlPanel {
		#region Constants

		// ReSharper disable once InconsistentNaming
		private const string кнопкаВвЦенуВручную = "Ввести вручную...";
		#endregion

		// ReSharper disable once IdentifierTypo
		private List<ToolStripSplitButton> tabCts;
		private decimal fieldswitch;

		public TorgControlPanel585(TorgView view, LotControl control) : base(view, control){
		}

		#region Реализация интерфейса из базового класса

		#region ResetConrol

		public override void ResetConrol(){
		}
		#endregion

		#region SetAditionalPrices

		/// <summary>
		/// Replaces the base virtual method; callers going through ILotView reach it through the
		/// base explicit implementation.
		/// </summary>
		public override void SetAditionalPrices(decimal[] prices){
		}

		#endregion

		#region AddBiddersListItem

		public override void AddBiddersListItem(string value){
		}

		#endregion

		#endregion
	}
}
