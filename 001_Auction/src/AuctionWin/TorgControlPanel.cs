using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Auction.AuctionWin {
	/// <summary>
	/// Each ILotView member appears twice: an explicit interface implementation, which interface
	/// callers reach, and a public virtual method, which subclasses override. The explicit one
	/// forwards to the virtual one, so an override is what interface callers reach.
	/// </summary>
	public class TorgControlPanel : UserControl, ILotView {
		protected bool finished;

		protected TorgView _view;
		private int zoomMode = 100;
		protected LotControl _control;
		protected decimal _currentStep;
		protected decimal _currentPrice;
		protected decimal _startPrice;

		/// <summary>
		/// InitializeComponent runs before the view and control are stored, so designer-created
		/// children exist first. Subclass constructors run their own bodies only after this one.
		/// </summary>
		public TorgControlPanel(TorgView view, LotControl control){
			InitializeComponent();
			_view = view;
			_control = control;
		}

		protected void bUndo_Click(object sender, EventArgs e){
			_control.Undo();
			ShowStateInfo();
		}

		/// <summary>
		/// Resumes the trade that "Отмена продажи" stopped; a sold lot stays closed.
		/// </summary>
		protected void bContinue_Click(object sender, EventArgs e){
			if (!_view.Lot.IsClosed)
				_control.StartTrade();
			ShowStateInfo();
		}

		/// <summary>
		/// Shows the line the lot control wrote for the auctioneer, after each of the panel's actions.
		/// </summary>
		protected void ShowStateInfo(){
			lStateInfo.Text = _view.Lot.StateInfo;
		}

		protected void bClose_Click(object sender, EventArgs e){
			_view.Close();
		}

		protected void bPriceNotAccepted_Click(object sender, EventArgs e){
			_control.PriceNotAccepted();
			ShowStateInfo();
		}

		protected void bZoomPlus_Click(object sender, EventArgs e){
			ChangeZoom(zoomMode + 10);
		}

		protected void bZoomMinus_Click(object sender, EventArgs e){
			ChangeZoom(zoomMode - 10);
		}

		/// <summary>
		/// The bidder whose number is entered takes the price announced, the current price raised
		/// by the step. The "no bidders" button stands for the lot owner, whose bid accepts the
		/// last one.
		/// </summary>
		protected void bidders_Click(object sender, EventArgs e){
			if (sender == bNoBidders){
				_control.PriceAccepted(Lot.LotOwnerNumber, _currentPrice + _currentStep);
				ShowStateInfo();
			}
			else
				AcceptPrice(_currentPrice + _currentStep);
		}

		/// <summary>
		/// The bidder whose number is entered takes this price; without a number no bid is taken.
		/// </summary>
		protected void AcceptPrice(decimal price){
			int bidder;
			if (!int.TryParse(fBidderNumber.Text, out bidder))
				return;
			_control.PriceAccepted(bidder, price);
			ShowStateInfo();
		}

		protected void ChangeZoom(int newZoom){
			zoomMode = newZoom;
			_view.SetZoom(zoomMode);
		}

		#region ILotView Members

		void ILotView.LotEventHandler(object sender, LotEventArgs e){
			LotEventHandler(sender, e);
		}

		public virtual void LotEventHandler(object sender, LotEventArgs e){
		}

		void ILotView.InitView(){
			InitView();
		}

		public virtual void InitView(){
		}

		void ILotView.SetLotName(string value){
			SetLotName(value);
		}

		public virtual void SetLotName(string value){
		}

		void ILotView.SetStartPrice(decimal value){
			SetStartPrice(value);
		}

		/// <summary>
		/// Not virtual, so subclasses cannot override it; it implements ILotView.SetMinPrice and
		/// the panel shows no minimum price.
		/// </summary>
		public void SetMinPrice(decimal value){
		}

		public virtual void SetStartPrice(decimal value){
			_startPrice = value;
		}

		void ILotView.AddBiddersListItem(string value){
			AddBiddersListItem(value);
		}

		public virtual void AddBiddersListItem(string value){
		}

		void ILotView.SetFirstStepPercent(string value){
			SetFirstStepPercent(value);
		}

		public virtual void SetFirstStepPercent(string value){
		}

		void ILotView.SetLastStepPercent(string value){
			SetLastStepPercent(value);
		}

		public virtual void SetLastStepPercent(string value){
		}

		void ILotView.SetChangeStep(decimal value){
			SetChangeStep(value);
		}

		public virtual void SetChangeStep(decimal value){
		}

		void ILotView.SetCurrentStep(decimal value, decimal percent){
			SetCurrentStep(value, percent);
		}

		public virtual void SetCurrentStep(decimal value, decimal percent){
			_currentStep = value;
		}

		void ILotView.SetAditionalPrices(decimal[] prices){
			SetAditionalPrices(prices);
		}

		public virtual void SetAditionalPrices(decimal[] prices){
		}

		void ILotView.SetCurrentPrice(decimal value){
			SetCurrentPrice(value);
		}

		public virtual void SetCurrentPrice(decimal value){
			_currentPrice = value;
		}

		void ILotView.SetStepN(string value){
			SetStepN(value);
		}

		public virtual void SetStepN(string value){
		}

		void ILotView.SetFirstPlaceBidder(string name, string price){
			SetFirstPlaceBidder(name, price);
		}

		public virtual void SetFirstPlaceBidder(string name, string price){
		}

		void ILotView.SetSecondPlaceBidder(string name, string price){
			SetSecondPlaceBidder(name, price);
		}

		public virtual void SetSecondPlaceBidder(string name, string price){
		}

		void ILotView.ResetConrol(){
			ResetConrol();
		}

		public virtual void ResetConrol(){
		}

		void ILotView.ShowResult(string commonMsg, string result, string note){
			ShowResult(commonMsg, result, note);
		}

		public virtual void ShowResult(string commonMsg, string result, string note){
		}

		void ILotView.HideResult(){
			HideResult();
		}

		public virtual void HideResult(){
		}

		void ILotView.AppendLog(string s){
			AppendLog(s);
		}

		/// <summary>
		/// The caption shows the latest message.
		/// </summary>
		public virtual void AppendLog(string s){
			lCaption.Text = s.Trim();
		}

		/// <summary>
		/// The two flags are passed separately, so either group of controls can be switched without
		/// the other.
		/// </summary>
		void ILotView.EnableControls(bool ДляАукциона, bool ДляДействующегоПравообладателя){
			EnableControls(ДляАукциона, ДляДействующегоПравообладателя);
		}

		public virtual void EnableControls(bool ДляАукциона, bool ДляДействующегоПравообладателя){
			bPriceNotAccepted.Enabled = ДляАукциона;
			panel1.Enabled = ДляАукциона;
		}

		#endregion

		protected void TorgControlPanel_Load(object sender, EventArgs e){
		}

		/// <summary>
		/// Public entry point for zoom, alongside the protected ChangeZoom used by the zoom button
		/// handlers.
		/// </summary>
		public void SetZoom(int zoom){
			ChangeZoom(zoom);
		}

		#region Dispose

		protected override void Dispose(bool disposing){
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		private IContainer components;
		private ToolStripLabel lCaption;
		private ToolStrip toolStrip1;
		private ToolStripButton bUndo;
		private ToolStripButton bPriceNotAccepted;
		private ToolStripButton bClose;
		private ToolStripButton bZoomMinus;
		private ToolStripButton bContinue;
		private Label lStateInfo;
		private ToolStrip toolStrip3;
		/// <summary>
		/// Public so that code outside the panel can reach these designer controls directly.
		/// </summary>
		public Panel panel1;
		public ToolStrip toolStrip2;
		public ToolStripButton bNoBidders;
		/// <summary>
		/// Number of the bidder whose bid is taken.
		/// </summary>
		public ToolStripTextBox fBidderNumber;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
			this.components = new Container();
			this.toolStrip1 = new ToolStrip();
			this.lCaption = new ToolStripLabel();
			this.bUndo = new ToolStripButton();
			this.bPriceNotAccepted = new ToolStripButton();
			this.bClose = new ToolStripButton();
			this.toolStrip3 = new ToolStrip();
			this.bZoomMinus = new ToolStripButton();
			this.bContinue = new ToolStripButton();
			this.lStateInfo = new Label();
			this.panel1 = new Panel();
			this.toolStrip2 = new ToolStrip();
			this.bNoBidders = new ToolStripButton();
			this.fBidderNumber = new ToolStripTextBox();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = DockStyle.Top;
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.bUndo, this.bPriceNotAccepted, this.bContinue, this.bClose, this.lCaption });
			this.bUndo.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bUndo.Text = "Отмена продажи";
			this.bUndo.Click += new EventHandler(this.bUndo_Click);
			this.bPriceNotAccepted.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bPriceNotAccepted.Text = "Цена не принята";
			this.bPriceNotAccepted.Click += new EventHandler(this.bPriceNotAccepted_Click);
			this.bContinue.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bContinue.Text = "продолжить";
			this.bContinue.Click += new EventHandler(this.bContinue_Click);
			this.bClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bClose.Text = "Закрыть";
			this.bClose.Click += new EventHandler(this.bClose_Click);
			// 
			// toolStrip3
			// 
			this.toolStrip3.Dock = DockStyle.Bottom;
			this.toolStrip3.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip3.Items.Add(new ToolStripButton("Крупнее", null, this.bZoomPlus_Click));
			this.toolStrip3.Items.Add(this.bZoomMinus);
			this.bZoomMinus.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bZoomMinus.Text = "Мельче";
			this.bZoomMinus.Click += new EventHandler(this.bZoomMinus_Click);
			// 
			// lStateInfo: the line the lot control writes for the auctioneer
			// 
			this.lStateInfo.Dock = DockStyle.Bottom;
			this.lStateInfo.Height = 32;
			// 
			// panel1: the bidders' buttons
			// 
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Controls.Add(this.toolStrip2);
			this.toolStrip2.Dock = DockStyle.Fill;
			this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.toolStrip2.Items.Add(new ToolStripLabel("Участник №"));
			this.toolStrip2.Items.Add(this.fBidderNumber);
			this.fBidderNumber.AutoSize = false;
			this.fBidderNumber.Width = 60;
			this.toolStrip2.Items.Add(new ToolStripButton("Ставка принята", null, this.bidders_Click));
			this.toolStrip2.Items.Add(this.bNoBidders);
			this.bNoBidders.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.bNoBidders.Text = "Нет участников";
			this.bNoBidders.ToolTipText = "Больше никто не поднимает цену: лот продан последнему участнику";
			this.bNoBidders.Click += new EventHandler(this.bidders_Click);
			// 
			// TorgControlPanel
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lStateInfo);
			this.Controls.Add(this.toolStrip3);
			this.Controls.Add(this.toolStrip1);
			this.Name = "TorgControlPanel";
			this.Size = new System.Drawing.Size(640, 160);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
