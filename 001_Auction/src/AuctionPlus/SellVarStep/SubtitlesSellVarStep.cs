/*
 * Gives the variable-step sell auction its subtitle messages as a LotMessages subclass. Like the
 * short messages class, it overrides each message getter to return null, so no subtitle text is
 * supplied for any covered lot action, whether a new price, an accepted offer or a finished trade;
 * the base class decides what a null result means.
 */
namespace Auction.AuctionPlus.SellVarStep
{
	public class SubtitlesSellVarStep : LotMessages
	{
		/// <summary>
		/// Passes the action, lot and first bidder unchanged to the base class and adds no fields.
		/// </summary>
		public SubtitlesSellVarStep(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
		{
		}

		protected override string GetMsgNothing()
		{
			return null;
		}

		protected override string GetMsgBidRolledBack()
		{
			return null;
		}

		protected override string GetMsgMinimalStepValueReached()
		{
			return null;
		}

		protected override string GetMsgLotTradeCanceled()
		{
			return null;
		}

		protected override string GetMsgStepValueChanged()
		{
			return null;
		}

		protected override string GetMsgOfferToArendator()
		{
			return null;
		}

		protected override string GetMsgPriceNotAcceptedByArendator()
		{
			return null;
		}

		protected override string GetMsgPriceAcceptedByArendator()
		{
			return null;
		}

		protected override string GetMsgPriceNotAccepted()
		{
			return null;
		}

		protected override string GetMsgPriceAccepted()
		{
			return null;
		}

		protected override string GetMsgNewPriceAnnounced()
		{
			return null;
		}

		protected override string GetMsgLotTradeFinished()
		{
			return null;
		}

		protected override string GetMsgLotTradeBegan()
		{
			return null;
		}
	}
}
