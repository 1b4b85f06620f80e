/*
 * Creates the objects this auction type runs on: Lot585 lots, ShortMessages585 for both subtitles
 * and short messages, LotControl585 and TorgControlPanel585 for display, and LotState585 for
 * state, while a plain TorgForm and StepAuctionStart are used as they are. Each call builds a new
 * instance. The settings form and the lot list step both return null.
 */
using System.Windows.Forms;
using Auction.AuctionWin;

namespace Auction.Auction585
{
    public partial class Factory585 : FactoryBase
    {
		#region Панель Настроек
		public override UserControl GetSettingsForm()
		{
			return null;
		}
		#endregion


		#region Мастер создания файла данных
		#region Доступные пользовательские панели
		public override Auction.AuctionWin.StepLotList GetStepLotList()
		{
			return null;
		}

		public override StepAuctionStart GetStepAuctionStart()
        {
            return new StepAuctionStart();
        }
		#endregion
        #endregion
        #region Создание и настраивание классов предметной области
        #region Создание
        /// <summary>
        /// Same class and arguments as GetShortMessages, so subtitles and short messages carry
        /// identical texts for a given action.
        /// </summary>
        public override LotMessages GetSubtitles(LotAction action, Lot lot, int firstBidder)
        {
			return new ShortMessages585(action, lot, firstBidder);
		}
        public override LotMessages GetShortMessages(LotAction action, Lot lot, int firstBidder)
        {
            return new ShortMessages585(action, lot, firstBidder);
        }

        public override Lot GetLot(AuctionData data, AuctionData.LotRow lotRow)
        {
            return new Lot585(data, lotRow);
        }
        #endregion
        #region Общая настройка
        public override TorgForm GetTorgForm(Lot lot, bool disableSubtitles)
        {
			return new TorgForm(lot, disableSubtitles);
		}

		public override LotControl GetLotControl(Lot lot)
		{
			return new LotControl585(lot);
		}

		public override TorgControlPanel GetTorgControlPanel(TorgView view, LotControl control)
		{
			return new TorgControlPanel585(view, control);
		}
		#endregion
		#endregion
		/// <summary>
		/// The lot argument is ignored; every lot gets a new LotState585 whose start price and step
		/// are zero.
		/// </summary>
		public override LotState GetLotState(Lot lot)
        {
			return new LotState585();
        }
        public override string[] LotListToolTips()
        {
            return new string[]
			{
				"Сегодняшняя отгрузка МСС",
				"Формирование очереди из Потенциальных покупателей (микроплотва)",
			};
        }
    }
}
