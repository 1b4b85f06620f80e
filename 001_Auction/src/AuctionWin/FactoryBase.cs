/*
 * Abstract contract for one auction type, with two kinds of members. The string members give the
 * program name, file extension, demo file names, registry key and the texts and tooltips of the
 * wizard pages. The factory methods create the objects of a lot's trade. TorgView calls GetLot,
 * GetLotState, GetLotControl, then GetTorgForm and GetTorgControlPanel; it calls GetLotState and
 * the two view methods again on a phase change, and GetSubtitles and GetShortMessages for each lot
 * event.
 */
using System.Windows.Forms;

namespace Auction.AuctionWin
{
    /// <summary>
    /// One auction type: its texts, and the pages, lot classes, trading form and control panel
    /// the program takes from it.
    /// </summary>
    public abstract class FactoryBase
    {
        public abstract string Id();
        public abstract byte ProgId();
        public abstract string НазваниеПрограммы();
        public abstract string ЛогоНижняяСтрока();
        public abstract string РасширениеФайла();
        public abstract string ИмяДемоФайла1Лот();
        public abstract string ИмяДемоФайлаМноголотовый();
        public abstract string КлючРеестра();
        public abstract string КороткоеОписание();
        public abstract string ДлинноеОписание();
        public abstract string AuctionIntroТекст();
        public abstract string AuctionIntroДемоТекст();
        public abstract string AuctionTypeoneLotText();
        public abstract string AuctionTypenewMultiText();
        public abstract string AuctionTypeloadMultiText();
        public abstract string AuctionWizardОДемоРежиме();
        public abstract string[] AuctionStartToolTips();
        public abstract string AuctionStartLStartPrice();
        public abstract string AuctionStartLStartPriceToolTip();
        public abstract string AuctionStartLotNameToolTip();
        public abstract string AuctionStartРесурсСОтчетом();
        public abstract string LotListDescription();
        public abstract string LotListColumnLotNameHeaderText();
        public abstract string[] LotListToolTips();
        public abstract UserControl GetSettingsForm();
        public abstract StepLotList GetStepLotList();
        public abstract StepAuctionStart GetStepAuctionStart();
        /// <summary>
        /// TorgView shows the subtitle's Title, or its message for the action, on the trading form,
        /// and the short message's Subtitle, or its message, in both logs.
        /// </summary>
        public abstract LotMessages GetSubtitles(LotAction action, Lot lot, int firstBidder);
        public abstract LotMessages GetShortMessages(LotAction action, Lot lot, int firstBidder);
        public abstract Lot GetLot(AuctionData data, AuctionData.LotRow lotRow);
        /// <summary>
        /// Called once more with the same lot each time TorgView.ChangePhase runs.
        /// </summary>
        public abstract LotState GetLotState(Lot lot);
        public abstract LotControl GetLotControl(Lot lot);
        public abstract TorgForm GetTorgForm(Lot lot, bool disableSubtitles);
        /// <summary>
        /// The control passed in is the one GetLotControl made, so a type's panel can cast it to
        /// its own control class.
        /// </summary>
        public abstract TorgControlPanel GetTorgControlPanel(TorgView view, LotControl control);
    }
}
