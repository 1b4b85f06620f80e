/*
 * Trading form for the variable-step sell auction; its overrides for the current step and the
 * second-place bidder have empty bodies, so any value passed to them is dropped.
 */
using Auction.AuctionWin;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Auction.AuctionPlus.SellVarStep
{
	[ComVisible(true)]
	[PermissionSet(SecurityAction.Demand, Name="FullTrust")]
	public class TorgFormSellVarStep : TorgForm
	{
		public TorgFormSellVarStep(Lot lot, bool disableSubtitles) : base(lot, disableSubtitles)
		{
		}

		public override void SetCurrentStep(decimal value, decimal percent)
		{
		}

		public override void SetSecondPlaceBidder(string name, string price)
		{
		}
	}
}
