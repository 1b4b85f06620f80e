using System.Resources;

namespace Auction.Lang
{
	partial class LangMessages
	{
		static readonly ResourceManager Texts = new ResourceManager(typeof(LangMessages));

		/// <summary>
		/// The text of this key in LangMessages.resx beside this file.
		/// </summary>
		string GetMessage(string key)
		{
			return Texts.GetString(key);
		}

		/// <summary>
		/// Each property looks the text up by a key equal to its own name, so renaming a property
		/// without renaming the resource key breaks the lookup.
		/// </summary>
		public string CALabel
		{
			get { return GetMessage("CALabel"); }
		}
		public string CALabelToolTip
		{
			get { return GetMessage("CALabelToolTip"); }
		}
		public string CAAgreeToolTip
		{
			get { return GetMessage("CAAgreeToolTip"); }
		}
		public string DisagreeToolTip
		{
			get { return GetMessage("DisagreeToolTip"); }
		}
		/// <summary>
		/// Prompt text shown before a disagreement is accepted, so the choice is confirmed first.
		/// </summary>
		public string DoYouWantToDisagree
		{
			get { return GetMessage("DoYouWantToDisagree"); }
		}



		/// <summary>
		/// Лот Открытой Цены.
		/// </summary>
		public string AuctionFactoryNameCAPrice
		{
			get { return GetMessage("AuctionFactoryNameCAPrice"); }
		}
		/// <summary>
		/// Краткое описание лота Открытой Цены.
		/// </summary>
		public string AuctionFactoryShortNameCAPrice
		{
			get { return GetMessage("AuctionFactoryShortNameCAPrice"); }
		}
		public string AuctionFactoryShortDescriptionCAPrice
		{
			get { return GetMessage("AuctionFactoryShortDescriptionCAPrice"); }
		}
		/// <summary>
		/// Полное описание лота Открытой Цены.
		/// </summary>
		public string AuctionFactoryLongDescriptionCAPrice
		{
			get { return GetMessage("AuctionFactoryLongDescriptionCAPrice"); }
		}

		public string AuctionManageCAPrice
		{
			get { return GetMessage("AuctionManageCAPrice"); }
		}

	}
}
