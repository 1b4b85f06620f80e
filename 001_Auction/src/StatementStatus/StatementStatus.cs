/*
 * Builds Windows Forms wizard steps and trading-panel parts for a Dutch-style sale.
 * StepLotDescription lays out read-only label and text-box pairs for the lot inside the group box
 * it inherits, and hides the back button. StepLotListSellDutch adds two read-only columns, which
 * share one cell style, to the grid it inherits. TorgControlPanelSellDutch adds a yes/no panel;
 * each button writes a LotState2 value to the view's lot and then asks the view to change phase.
 * SubtitlesSellDutch and TorgFormSellDutch override base members, and the form passes its
 * constructor arguments to its base unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Auction.AuctionWin;

namespace StatementStatus
{
    /// <summary>
    /// A wizard step that shows five lot properties as caption and value pairs; the value boxes
    /// start empty.
    /// </summary>
    internal class StepLotDescription : StepAuctionStart
    {
    
        /// <summary>
        /// The subject, address and owner pairs are public, so other code can set their Text; the
        /// count and area pairs below are private and reachable only inside this class.
        /// </summary>
        public Label labelSubject;

        public TextBox textBoxSubject;

        public Label labelAddress;

        public TextBox textBoxAddress;

        public Label labelOwner;

        public TextBox textBoxOwner;

        private Label labelCount;

        private TextBox textBoxCount;

        private Label labelArea;

        private TextBox textBoxArea;

        public StepLotDescription() 
        {
            // The step's Name is set to "StepAuctionStart", the same string as its base class
            // name, not to this class's own name.
            base.Name = "StepAuctionStart";
            Size = new System.Drawing.Size(470, 340);
            Text = "Описание торгуемого лота";
            // Every label sits at x 0 with width 170 and every value box at x 175, leaving a
            // 5-pixel gap; rows run down at y 30, 65, 125, 160 and 190.
            labelSubject = new Label();
            labelSubject.Text = "Предмет торга";
            labelSubject.Size = new System.Drawing.Size(170, 35);
            labelSubject.Location = new System.Drawing.Point(0, 30);

            textBoxSubject = new TextBox();
            // ReadOnly plus the Control back color makes each box look like the form background,
            // so the values are shown but not typed into.
            textBoxSubject.ReadOnly = true;
            textBoxSubject.BackColor = System.Drawing.SystemColors.Control;
            textBoxSubject.Text = "";
            textBoxSubject.Size = new System.Drawing.Size(280, 30);
            textBoxSubject.Location = new System.Drawing.Point(175, 30);

            labelAddress = new Label();
            labelAddress.Text = "Адрес лота";
            labelAddress.Size = new System.Drawing.Size(170, 35);
            labelAddress.Location = new System.Drawing.Point(0, 65);

            textBoxAddress = new TextBox();
            textBoxAddress.ReadOnly = true;
            textBoxAddress.BackColor = System.Drawing.SystemColors.Control;
            textBoxAddress.Text = "";
            // The address box is the only multiline one, 300 wide and 60 high; it covers y 65 to
            // 125, so the owner row below starts at 125.
            textBoxAddress.Multiline = true;
            textBoxAddress.Size = new System.Drawing.Size(300, 60);
            textBoxAddress.Location = new System.Drawing.Point(175, 65);

            labelOwner = new Label();
            labelOwner.Text = "Собственник";
            labelOwner.Size = new System.Drawing.Size(170, 35);
            labelOwner.Location = new System.Drawing.Point(0, 125);

            textBoxOwner = new TextBox();
            textBoxOwner.ReadOnly = true;
            textBoxOwner.BackColor = System.Drawing.SystemColors.Control;
            textBoxOwner.Text = "";
            textBoxOwner.Size = new System.Drawing.Size(280, 30);
            // The owner box sits at y 130, 5 pixels lower than its label at 125.
            textBoxOwner.Location = new System.Drawing.Point(175, 130);

            labelCount = new Label();
            labelCount.Text = "Кол-во ПСА";
            labelCount.Size = new System.Drawing.Size(170, 35);
            labelCount.Location = new System.Drawing.Point(0, 160);

            textBoxCount = new TextBox();
            textBoxCount.ReadOnly = true;
            textBoxCount.BackColor = System.Drawing.SystemColors.Control;
            textBoxCount.Text = "";
            textBoxCount.Size = new System.Drawing.Size(280, 30);
            textBoxCount.Location = new System.Drawing.Point(175, 160);

            labelArea = new Label();
            labelArea.Text = "Площадь лота";
            labelArea.Size = new System.Drawing.Size(170, 35);
            labelArea.Location = new System.Drawing.Point(0, 190);

            textBoxArea = new TextBox();
            textBoxArea.ReadOnly = true;
            textBoxArea.BackColor = System.Drawing.SystemColors.Control;
            textBoxArea.Text = "";
            textBoxArea.Size = new System.Drawing.Size(280, 30);
            textBoxArea.Location = new System.Drawing.Point(175, 190);

            // The controls go into the inherited GroupBox1, so all the coordinates above are
            // measured from the group box, not from the step.
            GroupBox1.Controls.Add(labelSubject);
            GroupBox1.Controls.Add(textBoxSubject);
            GroupBox1.Controls.Add(labelAddress);
            GroupBox1.Controls.Add(textBoxAddress);
            GroupBox1.Controls.Add(labelOwner);
            GroupBox1.Controls.Add(textBoxOwner);
            GroupBox1.Controls.Add(labelCount);
            GroupBox1.Controls.Add(textBoxCount);
            GroupBox1.Controls.Add(labelArea);
            GroupBox1.Controls.Add(textBoxArea);

            buttonNext.Click += new EventHandler(this.OnNextClick);
            // The back button is hidden, so from this step the user can only move forward.
            buttonPrev.Visible = false;
        }
        private void OnNextClick(object sender, EventArgs e)
        {
        }
        private void OnPopup(object sender, PopupEventArgs e)
        {
        }
        private void OnFirstCancel(object sender, CancelEventArgs e)
        {
        }
        private void OnFirstEvent(object sender, EventArgs e)
        {
        }
        private void OnSecondEvent(object sender, EventArgs e)
        {
        }
        private void OnSecondCancel(object sender, CancelEventArgs e)
        {
        }
        private void OnThirdEvent(object sender, EventArgs e)
        {
        }
        private void OnThirdCancel(object sender, CancelEventArgs e)
        {
        }
    }
}


namespace Auction.AuctionPlus.SellDutch
{
    /// <summary>
    /// A lot-list step whose grid gets two extra read-only columns for the state of each
    /// participant's device and the lots registered to it.
    /// </summary>
    public class StepLotListSellDutch : StepLotList
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn columnReserved;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnDeviceStatus;

        private System.Windows.Forms.DataGridViewTextBoxColumn columnRegisteredLots;

        /// <summary>
        /// Declared with new, this hides the base Step property: code holding a StepLotList
        /// reference reads the base value, not the RegisteredConfirmation set here.
        /// </summary>
        public new TorgStepType Step { get; set; }

        public StepLotListSellDutch()
        {
            InitializeComponent();
            this.Name = "StepLotList";
            Step = TorgStepType.RegisteredConfirmation;
            dataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(this.OnCellValidating);
            dataGridView.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(this.OnCellToolTipTextNeeded);
            // One style object is shared by both new columns, so a change to it after construction
            // shows in both.
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
            defaultCellStyle.ForeColor = System.Drawing.Color.Blue;
            // The selection colors equal the normal ones, so a selected cell in these columns
            // looks the same as an unselected one.
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            columnDeviceStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnRegisteredLots = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // NotSet lets the column follow the grid's own AutoSizeColumnsMode; otherwise it
            // starts at 120 pixels and can be resized down to no less than 100.
            columnDeviceStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            columnDeviceStatus.DefaultCellStyle = defaultCellStyle;
            columnDeviceStatus.HeaderText = "Статус регистрации устройства";
            columnDeviceStatus.Width = 120;
            columnDeviceStatus.MinimumWidth = 100;
            columnDeviceStatus.Resizable = DataGridViewTriState.True;
            columnDeviceStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnDeviceStatus.ToolTipText = "Cостояния регистрации устройства участника";
            columnDeviceStatus.ReadOnly = true;
            columnRegisteredLots.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            columnRegisteredLots.DefaultCellStyle = defaultCellStyle;
            columnRegisteredLots.HeaderText = "Зарегистрированные лоты";
            columnRegisteredLots.Width = 120;
            columnRegisteredLots.MinimumWidth = 100;
            columnRegisteredLots.Resizable = DataGridViewTriState.True;
            columnRegisteredLots.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnRegisteredLots.ToolTipText = "Perистрация на лоты (для нажатиия CTRL+ЛКМ, не воздействуя одновременно на колонку 'Зарегистриpовано'  )";
            columnRegisteredLots.ReadOnly = true;
            // Both columns are appended after the columns already in the grid, so by default they
            // show at its right end.
            dataGridView.Columns.Add(columnDeviceStatus);
            dataGridView.Columns.Add(columnRegisteredLots);
            this.Controls.Add(dataGridView);
        }
        private void OnCellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
        }
        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
    }
    /// <summary>
    /// Each of the fourteen message getters below returns null in place of message text.
    /// </summary>
    public class SubtitlesSellDutch : LotMessages
    {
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
        protected override string GetMsgZeroReached()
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
    /// <summary>
    /// Extends the fixed-step control panel with a yes/no panel on its right edge.
    /// </summary>
    public class TorgControlPanelSellDutch : Auction.AuctionPlus.SellConstStep.TorgControlPanelSellConstStep
    {
        private YesNoPanel yesNoPanel;

        /// <summary>
        /// The yes/no answer settles the Dutch phase; the Dutch-phase buttons are shown.
        /// </summary>
        public TorgControlPanelSellDutch(TorgView view, LotControl control) : base(view, control)
        {
            // The panel is docked right at 230 pixels wide, and its tool strip stacks the buttons
            // vertically.
            yesNoPanel = new YesNoPanel { Dock = DockStyle.Right, Width = 230 };
            yesNoPanel.toolStripCA.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            yesNoPanel.bAgree.Click += new EventHandler(this.bAgree_Click);
            yesNoPanel.bDisAgree.Click += new EventHandler(this.bDisAgree_Click);
            Controls.Add(yesNoPanel);
            // The control grows by the panel's width, so a base width of W becomes W + 230 and the
            // inherited content keeps its room.
            Width += yesNoPanel.Width;
            // The chained assignment sets all five tool-strip buttons visible at once.
            tsButtonSetStep.Visible = tsButtonSetMinCost.Visible = tsButtonSetCurCost.Visible = tsButtonBeforeEnd.Visible = tsButtonFallOut.Visible = true;
        }
        /// <summary>
        /// The bids are done: the lot goes on with the fixed-step form and panel.
        /// </summary>
        private void bAgree_Click(object sender, EventArgs e)
        {
            ((LotSellDutch)_view.Lot).LotState2 = LotState2Enum.bidsDone;
            // The cast throws InvalidCastException if the view's lot is not a LotSellDutch; the
            // state is written before ChangePhase is called.
            _view.ChangePhase();
        }
        /// <summary>
        /// The penalty is settled: the lot goes on with the fixed-step form and panel.
        /// </summary>
        private void bDisAgree_Click(object sender, EventArgs e)
        {
            ((LotSellDutch)_view.Lot).LotState2 = LotState2Enum.shtrafDone;
            // The cast and the order of steps are the same as in bAgree_Click; only the stored
            // state, shtrafDone, differs.
            _view.ChangePhase();
        }
        /// <summary>
        /// This override does not call the base method, so the base panel's enabling logic does not
        /// run for this panel.
        /// </summary>
        public override void EnableControls(bool ДляАукциона, bool ДляДаНетПанели)
        {
        }
    }
    /// <summary>
    /// ComVisible exposes the form to COM, and the FullTrust demand requires every caller in the
    /// stack to hold full trust under code access security.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class TorgFormSellDutch : Auction.AuctionPlus.SellConstStep.TorgFormSellConstStep
    {
        public TorgFormSellDutch(Lot lot, bool disableSubtitles) : base(lot, disableSubtitles)
        {
        }
        /// <summary>
        /// This method and the two overrides below do not call their base versions, so the base
        /// behavior for the first step percent, the minimum price and view setup is not run.
        /// </summary>
        public override void SetFirstStepPercent(string value)
        {
        }
        public override void SetMinPrice(decimal value)
        {
        }
        public override void InitView()
        {
        }
    }
}
