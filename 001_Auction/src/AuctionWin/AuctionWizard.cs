using System;
using System.Windows.Forms;
using CommonUtils;
using Auction.CommonUtils;
using System.Drawing;
using System.IO;
using Auction.AuctionWin.TSWizards;
using System.Data;
using Auction.AuctionWin.GridCells;
using Auction.Main.SaleInfo;

/// <summary>
/// Главная форма программы аукциона
/// </summary>
namespace Auction.AuctionWin
{
    /// <summary>
    /// Главная форма для автоматизации аукциона
    /// </summary>
    public class AuctionWizard : BaseWizard
    {
        /// <summary>
        /// Settings form shown by OnSettings and disposed together with this form.
        /// </summary>
        public ReportSettings reportSettings; // Форма настроек печати

        /// <summary>
        /// Background window created and shown during InitializeComponent; this form disposes it.
        /// </summary>
        public Background backWnd; // форма для черного фона

        public AuctionMode Mode;

        private System.ComponentModel.IContainer components;

        public AuctionWizard()
        {
            InitializeComponent();
        }

        private void Bidders_NewRowNeeded(object sender, System.Data.DataTableNewRowEventArgs e)
        {
            DataRow target_row = e.Row;
            // -1 marks a bidder not yet stored, so a real key is never taken by a row still being
            // typed.
            target_row["BidderID"] = -1;
            target_row["FirstName"] = "";
            target_row["LastName"] = "";
            target_row["MiddleName"] = "";
            target_row["CompanyName"] = "";

        }


        private void Bidders_RowChanged(object sender, System.Data.DataTableNewRowEventArgs e)
        {
        }


        public AuctionMain Auction;    // Объект аукциона

        public BindingSource masterBindingSource;
        public BindingSource biddersBindingSource;

        /// <summary>
        /// Диалог открытия файла
        /// </summary>
        public OpenFileDialog openFileDialog;

        /// <summary>
        /// Диалог сохранения файла
        /// </summary>
        public SaveFileDialog saveFileDialog;

        /// <summary>
        /// Открыть файл аукциона
        /// </summary>
        public bool OpenCommand()
        {
            // Any dialog result other than Cancel counts as success: the chosen file's data replaces
            // the auction's, later saves go to that file and the pages start again on it.
            if (openFileDialog.ShowDialog(this) == DialogResult.Cancel)
                return false;

            Auction.Data.Clear();
            Auction.Data.ReadXml(openFileDialog.FileName);
            saveFileDialog.FileName = openFileDialog.FileName;
            MainForm_Load(null, null);
            return true;
        }

        /// <summary>
        /// (Re)builds the pages for the auction's type, on its first lot (made when it has none).
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            FactoryBase factory = Auction.Factory;
            Text = factory.НазваниеПрограммы();
            Auction.Data.Lot.TableNewRow -= bsLots_OnNewRowNeeded;
            Auction.Data.Lot.TableNewRow += bsLots_OnNewRowNeeded;
            Auction.Data.Bidder.TableNewRow -= Bidders_NewRowNeeded;
            Auction.Data.Bidder.TableNewRow += Bidders_NewRowNeeded;
            if (Auction.Data.Lot.Rows.Count == 0)
                Auction.Data.Lot.Rows.Add(Auction.Data.Lot.NewRow());
            AppServerImp.Context.LotScheme.Lot = (AuctionData.LotRow)Auction.Data.Lot.Rows[0];

            StepAuctionStart start = factory.GetStepAuctionStart();
            start.fLotName.Text = AppServerImp.Context.LotScheme.Lot.LotName;
            start.lStartPrice.Text = factory.AuctionStartLStartPrice();
            start.toolTip1.SetToolTip(start.fStartPrice, factory.AuctionStartLStartPriceToolTip());
            start.toolTip1.SetToolTip(start.fLotName, factory.AuctionStartLotNameToolTip());
            // A client who has passed the registration page is not asked again.
            StepEnterSerial registration = ClientInfo != null && ClientInfo.IsLastStepClient ? null : new StepEnterSerial();
            StepLotList lots = factory.GetStepLotList();
            if (lots != null)
                lots.dataGridView.DataSource = Auction.Data.Lot;
            SetSteps(registration, new StepIntro(), new StepMode(), lots, start);
        }

        /// <summary>
        /// The lot takes the name and start price entered on the start page; in the live-trading
        /// mode it is traded, in the pre-entry mode the auction is saved.
        /// </summary>
        protected override void OnFinish()
        {
            StepAuctionStart start = (StepAuctionStart)CurrentStep;
            AuctionData.LotRow lot = AppServerImp.Context.LotScheme.Lot;
            lot.LotName = start.fLotName.Text;
            decimal price;
            if (decimal.TryParse(start.fStartPrice.Text, out price))
                lot.MinOffer = price;
            if (ClientInfo.Mode == SaleInfoMode.ConstModeNoInterior)
                Save();
            else
                new TorgView(Auction.Factory, Auction.Data, lot, false).Start();
        }

        private void bsLots_OnNewRowNeeded(object sender, System.Data.DataTableNewRowEventArgs e)
        {
            DataRow newRow = e.Row;
            // -1 marks a lot not yet stored; a new lot starts with a minimum offer of 10, a step
            // of 1, a bidder limit of 0 and two empty entries in each of its value arrays.
            newRow["LotID"] = -1;
            newRow["LotName"] = "";
            newRow["LotDescription"] = "";
            newRow["MinOffer"] = 10;
            newRow["Step"] = 1;
            newRow["MaxBidderCount"] = 0;
            newRow["DecimalValues"] = new decimal[2];
            newRow["DecimalValues1"] = new decimal[2];
            newRow["DecimalValues2"] = new decimal[2];
            newRow["DateTimeValues"] = new DateTime[2];
            newRow["IntValues"] = new int[2];
            newRow["IntValues1"] = new int[2];
            newRow["IntValues2"] = new int[2];
        }

        private void Bidders_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {

        }

        private void Bidders_NewRowNeeded_1(object sender, System.Data.DataTableNewRowEventArgs e)
        {

        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the auction's data to its file, asking for the file the first time.
        /// </summary>
        protected override void Save()
        {
            if (saveFileDialog.FileName.Length > 0 || saveFileDialog.ShowDialog(this) == DialogResult.OK)
                Auction.Data.WriteXml(saveFileDialog.FileName, XmlWriteMode.WriteSchema);
        }

        protected override void SaveAs()
        {
            saveFileDialog.FileName = "";
            Save();
        }

        /// <summary>
        /// Вызов подсказки программы
        /// </summary>
        protected override void OnHelp()
        {
            // The help file is looked up beside the executable under the same name with the .chm
            // extension.
            Help.ShowHelp(this, Path.ChangeExtension(Application.ExecutablePath, ".chm"));
        }

        /// <summary>
        /// Вызов окна настроек отчета
        /// </summary>
        protected override void OnSettings()
        {
            // The settings form is made once in InitializeComponent and only shown here, so the
            // values entered in it live on between calls.
            reportSettings.Visible = true;
        }

        private void AuctionWizard_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        #region Представления коллекций

        #region Представление игроков

        private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Shortcuts act only with Ctrl held; the same keys without Ctrl reach the focused
            // control unchanged.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.E:
                        // Ctrl+E runs the Load handler again with null arguments, so that handler
                        // must accept null sender and args.
                        MainForm_Load(null, null);
                        break;
                    case Keys.N:
                        OpenCommand();
                        break;
                    case Keys.S:
                        OnSaveCommand(null, null);
                        break;
                    case Keys.H:
                        OnHelp();
                        break;
                    case Keys.P:
                        OnSettings();
                        break;
                }
            }
        }

        #endregion Представление игроков


        #endregion Представления коллекций

        /// <summary>
        /// Обработка своих ресурсов в Dispose()
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if(reportSettings!=null)
                    reportSettings.Dispose();

                if (backWnd != null)
                {
                    // The background window gets focus before it is closed so that focus has a
                    // place to go while this form is torn down.
                    backWnd.Focus();
                    CloseAndDispose(backWnd);
                }
            }
            // вызываем базовый метод 
            base.Dispose(disposing);
        }

        #region Инициализация компонентов

        ///<summary>
		///Требуемый метод для поддержки конструктора - не изменяйте 
		///содержимое этого метода с помощью редактора кода.
		///Обязательный метод для поддержки конструктора - не меняйте
		///содержимое данного метода при помощи редактора кода.
		///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuctionWizard));
            this.openFileDialog = new OpenFileDialog();
            this.saveFileDialog = new SaveFileDialog();
            this.Mode = AuctionWin.AuctionMode.Undefined;
            this.SuspendLayout();
           
            this.backWnd = new Background();
            this.Name = "AuctionWizard";
            this.reportSettings = new ReportSettings();
           
            ClientSize = new Size(800,700);
            BackColor = System.Drawing.Color.Transparent;
            
            this.openFileDialog.Filter =
            this.saveFileDialog.Filter = @"Aукционные базы данных(*.adb)|*.adb";

            AuctionWizard.CheckForIllegalCrossThreadCalls = false;
            Location = new Point(0, 0);
            FormClosed += AuctionWizard_FormClosed;
            Load += MainForm_Load;
            KeyDown += MainForm_KeyDown;
            ResumeLayout(false);
            PerformLayout();

            // скрыть мышь, если бэкграунд уже запущен
			backWnd.Show();
      			if(backWnd.Visible)
      				Cursor.Hide();
        }

        #endregion Инициализация компонентов

    }
}
