using System;
using System.Windows.Forms;
using CommonUtils;
using Auction.CommonUtils;
using System.Drawing;
using System.IO;
using Auction.AuctionWin.TSWizards;
using System.Data;
using Auction.AuctionWin.GridCells;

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
        public ReportSettings r; // Форма настроек печати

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
            // Any dialog result other than Cancel counts as success, so this returns true without
            // reading the chosen file.
            if (openFileDialog.ShowDialog(this) == DialogResult.Cancel)
                return false;

            return true;
        }

        private void bsLots_OnNewRowNeeded(object sender, System.Data.DataTableNewRowEventArgs e)
        {
            DataRow newRow = e.Row;
            // -1 marks a lot not yet stored; a new lot starts with a minimum offer of 10, a step
            // of 1 and a bidder limit of 0.
            newRow["LotID"] = -1;
            newRow["LotName"] = "";
            newRow["LotDescription"] = "";
            newRow["MinOffer"] = 10;
            newRow["Step"] = 1;
            newRow["MaxBidderCount"] = 0;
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

        protected override void Save()
        {
          
        }

        protected override void SaveAs()
        {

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
            r.Visible = true;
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
                if(r!=null)
                    r.Dispose();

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
            this.r = new ReportSettings();
           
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
