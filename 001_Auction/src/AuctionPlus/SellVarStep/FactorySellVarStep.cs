/*
 * Registers the "sellvarstep" auction type. The factory answers the host's queries with a fixed
 * id, localized texts from one shared LangMessages, or null where this type has no such text or
 * screen. It also builds the type's lot, start step, messages, forms, controls and state objects.
 * LotSellVarStep holds the bidder numbers and CurrentArendatorNumber, and is built either from
 * strings by CreateLot or from a stored data row. GetTorgControlPanel expects the control made by
 * GetLotControl, so the two are used together.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Auction.AuctionWin;
using Auction.Lang;

namespace Auction.AuctionPlus.SellVarStep
{
	/// <summary>
	/// The auction type "sellvarstep" with ProgId 0: its name, descriptions and manage text from
	/// LangMessages, and its own folder's lot, state, control, messages, pages and panel. The other
	/// texts, the settings form and the lot list are null.
	/// </summary>
	public class FactorySellVarStep : FactoryBase
	{
		/// <summary>
		/// One instance serves every text method, and each property read goes back to the resource
		/// lookup, so texts are fetched on each call rather than cached here.
		/// </summary>
		static readonly LangMessages Lang = new LangMessages();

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
			return Lang.AuctionFactoryNameCAPrice;
		}
		public override string ЛогоНижняяСтрока()
		{
			return Lang.AuctionFactoryShortNameCAPrice;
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
			return Lang.AuctionFactoryShortDescriptionCAPrice;
		}
		public override string ДлинноеОписание()
		{
			return Lang.AuctionFactoryLongDescriptionCAPrice;
		}
		public override string AuctionIntroТекст()
		{
			return Lang.AuctionManageCAPrice;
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
			return new StepAuctionStartSellVarStep();
		}
		public override LotMessages GetSubtitles(LotAction action, Lot lot, int firstBidder)
		{
			return new SubtitlesSellVarStep(action, lot, firstBidder);
		}
		public override LotMessages GetShortMessages(LotAction action, Lot lot, int firstBidder)
		{
			return new ShortMessagesSellVarStep(action, lot, firstBidder);
		}
		public override Lot GetLot(AuctionData data, AuctionData.LotRow lotRow)
		{
			return new LotSellVarStep(data, lotRow);
		}

		public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles)
		{
			return new TorgFormSellVarStep(lot, disableSubtitles);
		}

		public override string[] LotListToolTips()
		{
			return null;
		}

		public override LotControl GetLotControl(Lot lot)
		{
			return new LotControlSellVarStep(lot);
		}
		public override TorgControlPanel GetTorgControlPanel(TorgView view, LotControl control)
		{
			// The cast throws InvalidCastException when given a LotControl of any other type, so
			// pass the control that GetLotControl returned for the same lot.
			return new TorgControlPanelSellVarStep(view, (LotControlSellVarStep)control);
		}


		public override LotState GetLotState(Lot lot)
		{
			// The lot argument is unused, and each call returns a new, separate state object.
			return new LotStateSellVarStep();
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
		/// Splits biddersString on commas and drops empty pieces, so "3,,7," gives bidders 3 and 7.
		/// Int32.Parse accepts surrounding spaces, as in "3, 7", but throws FormatException on any
		/// other non-number piece, and the same holds for currentArendator.
		/// </summary>
		public static LotSellVarStep CreateLot(string lotName, decimal startPrice, string biddersString, string currentArendator)
		{
			List<int> bidders = new List<int>();
			foreach (string s in biddersString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) {
				bidders.Add(Int32.Parse(s));
			}
			return new LotSellVarStep(lotName, startPrice, bidders, Int32.Parse(currentArendator));
		}


		/// <summary>
		/// Numbers of the bidders taking part.
		/// </summary>
		public readonly List<int> Bidders = new List<int>();

		/// <summary>
		/// Both constructors pass to the core lot; the first also keeps the bidders and the tenant.
		/// </summary>
		public LotSellVarStep(string lotName, decimal startPrice, List<int> bidders, int currentArendator) : base(startPrice, lotName) {
			// Bidders now refers to the caller's own list and replaces the empty list from the
			// field initializer, so later changes to that list show up here.
			Bidders = bidders;
			CurrentArendatorNumber = currentArendator;
		}
		/// <summary>
		/// This path sets neither field, so Bidders stays empty, CurrentArendatorNumber stays 0,
		/// and IsCurrentArendatorPresent is false.
		/// </summary>
		public LotSellVarStep(AuctionData data, AuctionData.LotRow lotRow) : base(data, lotRow) {
		}

		/// <summary>
		/// Есть ли еще среди участников торгов текущий арендатор.
		/// </summary>
		public bool IsCurrentArendatorPresent {
			get {
				// Checks membership by number: with Bidders 3 and 7, a CurrentArendatorNumber of 7
				// gives true and 5 gives false.
				return Bidders.Contains(CurrentArendatorNumber);
			}
		}
		/// <summary>
		/// Публичный идентификатор последнего получившего лот арендатора.
		/// </summary>
		public Guid CurrentArendator {
			get {
				return Guid.Empty;
			}
		}



		/// <summary>
		/// Номер последнего получившего лот арендатора.
		/// </summary>
		public int CurrentArendatorNumber { get; private set; }

	}
}
