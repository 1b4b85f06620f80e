using System;
using System.Windows.Forms;
using System.Collections.Generic;

using AuctionNS;
using Auction.AuctionPlus.SellVarStep;
using Auction.AuctionWin;
using Auction.Lang;
using CommonUtils.XmlUtils;
using CheckedActionNS;
using StepNS;
using CommonUtils;
using IncDecControl;

namespace Auction.AuctionPlus.SellVarStep
{
	/// <summary>
	/// Registers the auction type under the id "sellvarstep" with ProgId 0. Every other member
	/// returns null, so callers must handle a missing text, form, control, lot or state for this
	/// type.
	/// </summary>
	public class FactorySellVarStep : FactoryBase
	{

		public override string Id()
		{
			return "sellvarstep";
		}
		public override byte ProgId()
		{
			return 0;
		}
		public override string НазваниеПрограммы()
		{
			return null;
		}
		public override string ЛогоНижняяСтрока()
		{
			return null;
		}
		public override string РасширениеФайла()
		{
			return null;
		}
		public override string ИмяДемоФайла1Лот()
		{
			return null;
		}
		public override string ИмяДемоФайлаМноголотовый()
		{
			return null;
		}
		public override string КлючРеестра()
		{
			return null;
		}
		public override string КороткоеОписание()
		{
			return null;
		}
		public override string ДлинноеОписание()
		{
			return null;
		}
		public override string AuctionIntroТекст()
		{
			return null;
		}
		public override string AuctionIntroДемоТекст()
		{
			return null;
		}
		public override string AuctionTypeoneLotText()
		{
			return null;
		}
		public override string AuctionTypenewMultiText()
		{
			return null;
		}
		public override string AuctionTypeloadMultiText()
		{
			return null;
		}
		public override string AuctionWizardОДемоРежиме()
		{
			return null;
		}
		public override string[] AuctionStartToolTips()
		{
			return null;
		}
		public override string AuctionStartРесурсСОтчетом()
		{
			return null;
		}
		public override string AuctionStartLStartPrice()
		{
			return null;
		}
		public override string AuctionStartLStartPriceToolTip()
		{
			return null;
		}
		public override string AuctionStartLotNameToolTip()
		{
			return null;
		}
		public override string LotListColumnLotNameHeaderText()
		{
			return null;
		}
		public override UserControl GetSettingsForm()
		{
			return null;
		}

		public override StepLotList GetStepLotList()
		{
			return null;
		}
		public override StepAuctionStart GetStepAuctionStart()
		{
			return null;
		}
		public override LotMessages GetSubtitles(LotAction action, Lot lot, int firstBidder)
		{
			return null;
		}
		public override LotMessages GetShortMessages(LotAction action, Lot lot, int firstBidder)
		{
			return null;
		}
		public override Lot GetLot(AuctionData data, AuctionData.LotRow lotRow)
		{
			return null;
		}

		public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles)
		{
			return null;
		}

		public override string[] LotListToolTips()
		{
			return null;
		}

		public override LotControl GetLotControl(Lot lot)
		{
			return null;
		}
		public override TorgControlPanel GetTorgControlPanel(TorgView view, LotControl control)
		{
			return null;
		}


		public override LotState GetLotState(Lot lot)
		{
			return null;
		}
		public override string LotListDescription()
		{
			return null;
		}

	}

	[Serializable]
	public class LotSellVarStep : Lot
	{
		/// <summary>
		/// The bidder list is comma separated and blank entries are skipped, so "1,,3," gives
		/// bidders 1 and 3 and an empty string gives none. Int32.Parse throws FormatException on
		/// any other entry, including one with spaces such as "1, x", and also on an empty or
		/// non-numeric tenant.
		/// </summary>
		public static LotSellVarStep CreateLot(string lotName, decimal startPrice, string biddersString, string currentArendator)
		{
			List<int> bidders = new List<int>();
			foreach (string s in biddersString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) {
				bidders.Add(Int32.Parse(s));
			}
			// The tenant number is parsed only after every bidder has parsed, so a bad bidder
			// entry fails first.
			return new LotSellVarStep(lotName, startPrice, bidders, Int32.Parse(currentArendator));
		}


		/// <summary>
		/// Both constructors ignore their arguments, so a lot built here keeps none of the given
		/// name, price, bidders or tenant.
		/// </summary>
		public LotSellVarStep(string lotName, decimal startPrice, List<int> bidders, int currentArendator) {
		}
		public LotSellVarStep(AuctionData data, AuctionData.LotRow lotRow) {
		}

		/// <summary>
		/// Есть ли еще среди участников торгов текущий арендатор.
		/// </summary>
		public bool IsCurrentArendatorPresent {
			// Always true, whatever the bidder list holds.
			get {
				return true;
			}
		}
		/// <summary>
		/// Публичный идентификатор последнего получившего лот арендатора.
		/// </summary>
		public Guid CurrentArendator {
			// Always Guid.Empty, regardless of the tenant passed in.
			get {
				return Guid.Empty;
			}
		}



		/// <summary>
		/// Номер последнего получившего лот арендатора.
		/// </summary>
		public int CurrentArendatorNumber {
			// Always 0, even when CreateLot parsed another tenant number.
			get {
				return 0;
			}
		}

	}
}
