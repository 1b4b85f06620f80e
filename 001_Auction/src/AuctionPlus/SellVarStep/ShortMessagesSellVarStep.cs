/*
 * Gives the variable-step sell auction its short lot messages as a LotMessages subclass. Each
 * message getter it overrides returns null, from lot trade start and finish to price offers,
 * acceptances and bid rollbacks, so it supplies no text of its own for any of these actions; how a
 * null result is handled is up to the base class.
 */
namespace Auction.AuctionPlus.SellVarStep
{
	public class ShortMessagesSellVarStep : LotMessages
	{
		/// <summary>
		/// Passes the action, lot and first bidder unchanged to the base constructor and keeps no
		/// state of its own.
		/// </summary>
		public ShortMessagesSellVarStep(LotAction action, Lot lot, int firstBidder) : base(action, lot, firstBidder)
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
