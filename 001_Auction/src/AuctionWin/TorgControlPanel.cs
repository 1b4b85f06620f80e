using System;
using System.ComponentModel;
using System.Windows.Forms;
using Auction.COMMON;

namespace Auction.AuctionWin {
	/// <summary>
	/// Each ILotView member appears twice: an explicit interface implementation, which interface
	/// callers reach, and a public virtual method, which subclasses override. Overriding the
	/// virtual one does not replace the explicit one.
	/// </summary>
	public class TorgControlPanel : UserControl, ILotView {
		protected bool finished;

		protected TorgView _view;
		private int zoomMode;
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
		}

		protected void bClose_Click(object sender, EventArgs e){
		}

		protected void bPriceNotAccepted_Click(object sender, EventArgs e){
		}

		protected void bZoomPlus_Click(object sender, EventArgs e){
		}

		protected void bZoomMinus_Click(object sender, EventArgs e){
		}

		protected void bidders_Click(object sender, EventArgs e){
		}

		protected void ChangeZoom(int newZoom){
		}

		#region ILotView Members

		void ILotView.InitView(){
		}

		public virtual void InitView(){
		}

		void ILotView.SetLotName(string value){
		}

		public virtual void SetLotName(string value){
		}

		void ILotView.SetStartPrice(decimal value){
		}

		/// <summary>
		/// Not virtual and not part of ILotView, so subclasses cannot override it and interface
		/// callers cannot reach it.
		/// </summary>
		public void SetMinPrice(decimal value){
		}

		public virtual void SetStartPrice(decimal value){
		}

		void ILotView.AddBiddersListItem(string value){
		}

		public virtual void AddBiddersListItem(string value){
		}

		void ILotView.SetFirstStepPercent(string value){
		}

		public virtual void SetFirstStepPercent(string value){
		}

		void ILotView.SetLastStepPercent(string value){
		}

		public virtual void SetLastStepPercent(string value){
		}

		void ILotView.SetChangeStep(decimal value){
		}

		public virtual void SetChangeStep(decimal value){
		}

		void ILotView.SetCurrentStep(decimal value, decimal percent){
		}

		public virtual void SetCurrentStep(decimal value, decimal percent){
		}

		void ILotView.SetAditionalPrices(decimal[] prices){
		}

		public virtual void SetAditionalPrices(decimal[] prices){
		}

		void ILotView.SetCurrentPrice(decimal value){
		}

		public virtual void SetCurrentPrice(decimal value){
		}

		void ILotView.SetStepN(string value){
		}

		public virtual void SetStepN(string value){
		}

		void ILotView.SetFirstPlaceBidder(string name, string price){
		}

		public virtual void SetFirstPlaceBidder(string name, string price){
		}

		void ILotView.SetSecondPlaceBidder(string name, string price){
		}

		public virtual void SetSecondPlaceBidder(string name, string price){
		}

		void ILotView.ResetConrol(){
		}

		public virtual void ResetConrol(){
		}

		void ILotView.ShowResult(string commonMsg, string result, string note){
		}

		public virtual void ShowResult(string commonMsg, string result, string note){
		}

		void ILotView.HideResult(){
		}

		public virtual void HideResult(){
		}

		void ILotView.AppendLog(string s){
		}

		public virtual void AppendLog(string s){
		}

		/// <summary>
		/// The two flags are passed separately, so either group of controls can be switched without
		/// the other.
		/// </summary>
		void ILotView.EnableControls(bool ДляАукциона, bool ДляДействующегоПравообладателя){
		}

		public virtual void EnableControls(bool ДляАукциона, bool ДляДействующегоПравообладателя){
		}

		#endregion

		protected void TorgControlPanel_Load(object sender, EventArgs e){
		}

		/// <summary>
		/// Public entry point for zoom, alongside the protected ChangeZoom used by the zoom button
		/// handlers.
		/// </summary>
		public void SetZoom(int zoom){
		}

		#region Dispose

		protected override void Dispose(bool disposing){
		}

		#endregion

		#region Windows Form Designer generated code

		private IContainer components;
		private ToolStripLabel lCaption;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton bClose;
		private ToolStripButton bZoomMinus;
		private ToolStrip toolStrip3;
		/// <summary>
		/// Public so that code outside the panel can reach these designer controls directly.
		/// </summary>
		public Panel panel1;
		public ToolStrip toolStrip2;
		public ToolStripButton bNoBidders;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
		}
		#endregion
	}
}
