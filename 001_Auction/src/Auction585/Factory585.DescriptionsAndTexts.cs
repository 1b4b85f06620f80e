/*
 * Supplies the fixed identity values and texts for this auction type by overriding FactoryBase
 * members. These cover identifiers, program name, data file extension and demo file names, a
 * registry key path, short and long descriptions, intro texts, wizard hints, tooltips and lot list
 * captions. Every member returns a constant, so nothing here keeps state or depends on the order
 * of calls. The one-lot demo file name ends with the same extension that РасширениеФайла returns,
 * while the multi-lot demo file uses .587.
 */
using System.Windows.Forms;
using Auction.AuctionWin;
using CommonUtils;

namespace Auction.Auction585
{
    public partial class Factory585 : FactoryBase
    {
        #region Сведения о программе (возможно, Фабрикой за пределы данного класса не предоставляется)
        /// <summary>
        /// Returns the constant "5" as a string, separate from the byte returned by ProgId.
        /// </summary>
        public override string Id()
        {
            return "5";
        }

        /// <summary>
        /// Fixed byte identifier, kept apart from the string Id above.
        /// </summary>
        public override byte ProgId()
        {
            return 48;
        }

        /// <summary>
        /// Full program title; ЛогоНижняяСтрока returns the last three words of this same title as
        /// its shorter line.
        /// </summary>
        public override string НазваниеПрограммы()
        {
            return "Многолотовая продажа минеральных строительных смесей";
        }

        public override string ЛогоНижняяСтрока()
        {
            return "минеральных строительных смесей";
        }

        /// <summary>
        /// The extension includes the leading dot, and ИмяДемоФайла1Лот ends with this same ".586".
        /// </summary>
        public override string РасширениеФайла()
        {
            return ".586";
        }

        public override string ИмяДемоФайла1Лот()
        {
            return "Dg2.586";
        }

        public override string ИмяДемоФайлаМноголотовый()
        {
            return "Dg2.587";
        }

        /// <summary>
        /// The escaped backslashes make the runtime string Software\Auction\Auction955.
        /// </summary>
        public override string КлючРеестра()
        {
            return "Software\\Auction\\Auction955";
        }
        #endregion

        #region Описание типа аукциона
        /// <summary>
        /// Short label for the auction type; the long description below says that one data file may
        /// hold one or several lots and that the seller sets the minimum and maximum lot price and
        /// the minimum price step.
        /// </summary>
        public override string КороткоеОписание()
        {
            return "Многолотовая продажа на повышение (0)";
        }
        public override string ДлинноеОписание()
        {
            return
                "При покупке по фиксированной цене на повышение в пределах одного файла данных может содержаться несколько лотов (и, возможно, только один лот). " +
                "Продавец устанавливает минимальное, максимальное значения цены лота и минимальное значение шага цены. " +
                "Во всем остальном аукцион проводится по классической схеме.";
        }
        #endregion

        #region Тексты
        /// <summary>
        /// AuctionIntroДемоТекст returns an identical string, so any wording change meant for both
        /// modes has to be made in both methods; each \n starts a new paragraph.
        /// </summary>
        public override string AuctionIntroТекст()
        {
            return "Продавец предлагает покупателю минеральные строительные смеси (МСС) для строительства. Для продажи используется аукцион «Многолотовая продажа на повышение», кроме того предусмотрен механизм ведения переговоров между Продавцом и Покупателем.\n" +
                "Теперь продажа пойдет по следующему регламенту: сначала Покупатель делает предложения по цене, приближаясь к стартовой. Потом Покупателю предлагают условия Продавца, он может их принять, обсудить или продолжить давать свои предложения по цене вплоть до достижения стартовой цены. В случае взаимного согласия торги по текущему лоту заканчиваются, а стороны переходят к обсуждению условий отгрузки. " +
                "Если же это не происходит, то торги проходят, как на классическом аукционе на повышение с постепенным переходом к сбросу цены и освобождением лота в случае отсутствия соперничества.\n" +
                "Техническое обеспечение и проведение аукциона взяли на себя специалисты www.mixsupply.example.";
        }
        public override string AuctionIntroДемоТекст()
        {
            return "Продавец предлагает покупателю минеральные строительные смеси (МСС) для строительства. Для продажи используется аукцион «Многолотовая продажа на повышение», кроме того предусмотрен механизм ведения переговоров между Продавцом и Покупателем.\n" +
                "Теперь продажа пойдет по следующему регламенту: сначала Покупатель делает предложения по цене, приближаясь к стартовой. Потом Покупателю предлагают условия Продавца, он может их принять, обсудить или продолжить давать свои предложения по цене вплоть до достижения стартовой цены. В случае взаимного согласия торги по текущему лоту заканчиваются, а стороны переходят к обсуждению условий отгрузки. " +
                "Если же это не происходит, то торги проходят, как на классическом аукционе на повышение с постепенным переходом к сбросу цены и освобождением лота в случае отсутствия соперничества.\n" +
                "Техническое обеспечение и проведение аукциона взяли на себя специалисты www.mixsupply.example.";
        }

        /// <summary>
        /// Labels for three file modes: one lot, a new multi-lot auction, and resuming an
        /// interrupted multi-lot auction.
        /// </summary>
        public override string AuctionTypeoneLotText()
        {
            return "Один лот в файле";
        }
        public override string AuctionTypenewMultiText()
        {
            return "Несколько лотов, новый аукцион";
        }
        public override string AuctionTypeloadMultiText()
        {
            return "Несколько лотов, загрузить прерванный";
        }

        #endregion
        #region Мастер создания файла данных
        /// <summary>
        /// Verbatim string, so the line break inside the literal is part of the text; it names
        /// Dg2.586 and Dg2.587 by hand, so renaming the demo files returned above means editing
        /// this text as well.
        /// </summary>
        public override string AuctionWizardОДемоРежиме()
        {
            return
@"Многолотовая продажа - это аукцион, позволяющий работать с несколькими лотами в одном файле данных. Все указанные в файле лоты будут предъявлены последовательно по одному. Файл может содержать только один лот. Аукцион предназначен для реализации продавцом партии однотипного товара в нескольких лотах.
Вы можете скачать работающую в демонстрационном режиме программу, символы которой по одной сверху буквы совпадают с названием сайта «Поставщики Строительных Минеральных Смесей». Вниз скачайте любой из двух демонстрационных файлов данных, например Dg2.586 - одно условие продажи, Dg2.587 - несколько возможных условий продажи и запустите программу.";
        }
        /// <summary>
        /// Each element holds two texts joined by " | " within one string.
        /// </summary>
        public override string[] AuctionStartToolTips()
        {
            return new string[]
			{
				"Название (должность) аукциониста | Окончатальное решение об участии в аукционе принимает Организатор",
				"Общее то//ремя, отведённое на проведение аукциона - не более 30 минут | Призовых мест на аукционе может быть неограниченное количество, и они присуждаются в порядке поступления предложений",
			};
        }
        /// <summary>
        /// The leading &amp; marks the next letter as the keyboard mnemonic when the text is used
        /// on a WinForms label.
        /// </summary>
        public override string AuctionStartLStartPrice()
        {
            return "&Укажите скорость формирования цены:";
        }
        public override string AuctionStartLStartPriceToolTip()
        {
			return "Если Продавец желает, чтобы ставки выросли до цены, близкой к его цене реализации, то ему необходимо указать меньшую продолжительность";
        }
        public override string AuctionStartLotNameToolTip()
        {
			return "Это примерное определение товара, информация об этом будет расположена в Паспорте товара";
		}

		/// <summary>
		/// Verbatim literal with four numbered conditions; its line breaks are kept exactly as
		/// written.
		/// </summary>
		public override string AuctionStartРесурсСОтчетом()
        {
            return
@"1. На Аукцион выставляется тонны МСС, которые находятся на складе в Челябинске;
2. В стоимость затраты на погрузо-разгрузочные работы, страхование и отгрузку не входят;
3. Наличие и местонахождение документации и отчетности в отношении предмета Аукциона - указаны в сертификате и паспорте качества;
4. Дополнительные условия продажи - общие условия продажи установлены РУДН и Правилами Аукциона.";
        }
        #endregion
        #region Описание файлов данных
        public override string LotListDescription()
        {
            return "Лоты:";
        }
        /// <summary>
        /// Header text for the lot name column of the lot list; LotListDescription supplies the
        /// caption above the list.
        /// </summary>
        public override string LotListColumnLotNameHeaderText()
        {
            return "Размер лота";
        }
        #endregion
    }
}
