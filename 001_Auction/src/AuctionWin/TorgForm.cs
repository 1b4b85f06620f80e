/*
 * Read-only trading window built around a WebBrowser. On Load it navigates to HTMLToTorgs.htm in
 * the startup folder, and the first DocumentCompleted sets Ready and unsubscribes itself. Each
 * ILotView member is implemented explicitly and forwards to a public virtual method, so callers
 * holding the interface reach subclass overrides. Every one of those virtuals is empty except
 * SetMinPrice, which stores the price and zeroes the percent label. SetZoom styles the page's
 * "Lot" element. Dispose does nothing while ErrorHandler.ФормаЗакрывается is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Resources;
using CommonUtils;
using Auction;

namespace Auction.AuctionWin
{
    ///<summary>
    ///Форма торгов (Окно подэкрана только для чтения)
    ///</summary>
    public class TorgForm : Form, ILotView
    {
        /// <summary>
        /// Only two assignments: false in the constructor and true in Заполнить_Экран, so once set
        /// it stays true for the form's life.
        /// </summary>
        public bool Ready; // true если страница HTMLToTorgs.htm загружена в браузер и готов к использованию
        private readonly bool _disableSubtitles;
        /// <summary>
        /// Last value passed to SetMinPrice.
        /// </summary>
        private decimal _minPrice;
        /// <summary>
        /// The lot name, or null when built through the parameterless constructor.
        /// </summary>
        private string _formName;
        /// <summary>
        /// Owns imageList1 and is disposed in Dispose.
        /// </summary>
        private IContainer components;

        #region Designer Code

        /// <summary>
        /// Its Name is set to the same string, which lets subclasses reach it through
        /// Controls["LfirstStepPercentLabel"] even though the field is private. It starts hidden.
        /// </summary>
        private Label LfirstStepPercentLabel;
        private ImageList imageList1;
        protected HelpProvider helpProvider1;
        /// <summary>
        /// Public so subclasses can call scripts in the loaded page.
        /// </summary>
        public WebBrowser WebWindow;

        #endregion

        /// <summary>
        /// Chains with a null name and disableSubtitles false.
        /// </summary>
        public TorgForm() : this((string)null, false)
        {
        }

        /// <summary>
        /// The trading form of a lot, named after it.
        /// </summary>
        public TorgForm(Lot lot, bool disableSubtitles) : this(lot.Name, disableSubtitles)
        {
        }

        public TorgForm(string formName, bool disableSubtitles)
        {
            Ready = false;
            // Must run before anything touches WebWindow or the label, because it creates them and
            // hooks the Load and FormClosed handlers.
            CreateComponents();
            _disableSubtitles = disableSubtitles;
            _formName = formName;
        }

        ///<summary>
        ///Событие события загрузки формы
        ///</summary>
        protected void TorgForm_Load(object sender, EventArgs e)
        {
            // Subscribes before Navigate, because Navigate returns before the page finishes
            // loading and the completion event could otherwise be missed.
            WebWindow.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(Заполнить_Экран);
            // Resolves the page next to the executable, e.g. StartupPath plus "\HTMLToTorgs.htm".
            WebWindow.Navigate(Path.Combine(MyApp.StartupPath, "HTMLToTorgs.htm"));
        }

        private void Заполнить_Экран(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Ready = true;
            // A new delegate for the same target and method compares equal, so this removes the
            // one added in TorgForm_Load; later completions, such as frames or re-navigation, no
            // longer run this handler.
            WebWindow.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(Заполнить_Экран);
        }

        #region ILotView Members

        /// <summary>
        /// The explicit forwarders keep the interface surface fixed while subclasses override the
        /// public virtuals below.
        /// </summary>
        void ILotView.LotEventHandler(object sender, LotEventArgs e) { LotEventHandler(sender, e); }
        void ILotView.InitView() { InitView(); }
        void ILotView.SetLotName(string value) { SetLotName(value); }
        void ILotView.SetStartPrice(decimal value) { SetStartPrice(value); }
        void ILotView.SetMinPrice(decimal value) { SetMinPrice(value); }
        void ILotView.AddBiddersListItem(string value) { AddBiddersListItem(value); }
        void ILotView.SetFirstStepPercent(string value) { SetFirstStepPercent(value); }
        void ILotView.SetLastStepPercent(string value) { SetLastStepPercent(value); }
        void ILotView.SetChangeStep(decimal value) { SetChangeStep(value); }
        void ILotView.SetCurrentStep(decimal value, decimal percent) { SetCurrentStep(value, percent); }
        void ILotView.SetAditionalPrices(decimal[] prices) { SetAditionalPrices(prices); }
        void ILotView.SetCurrentPrice(decimal value) { SetCurrentPrice(value); }
        void ILotView.SetStepN(string value) { SetStepN(value); }
        void ILotView.SetFirstPlaceBidder(string name, string price) { SetFirstPlaceBidder(name, price); }
        void ILotView.SetSecondPlaceBidder(string name, string price) { SetSecondPlaceBidder(name, price); }
        void ILotView.ResetConrol() { ResetConrol(); }
        void ILotView.ShowResult(string commonMsg, string result, string note) { ShowResult(commonMsg, result, note); }
        void ILotView.HideResult() { HideResult(); }
        void ILotView.AppendLog(string s) { AppendLog(s); }
        void ILotView.EnableControls(bool ДляАукциона, bool ДляДействующегоПравообладателя) { EnableControls(ДляАукциона, ДляДействующегоПравообладателя); }
        #endregion

        /// <summary>
        /// These empty defaults mean a view shows only what a subclass overrides.
        /// </summary>
        public virtual void LotEventHandler(object sender, LotEventArgs e) { }
        public virtual void InitView() { }
        public virtual void SetLotName(string value) { }
        public virtual void SetStartPrice(decimal value) { }
        public virtual void SetMinPrice(decimal value)
        {
            _minPrice = value;
            // Resets the percent label to zero with one decimal in MyApp.CI's percent pattern,
            // such as "0.0 %" or "0,0 %". TorgForm549 writes the same label in
            // SetFirstStepPercent.
            LfirstStepPercentLabel.Text = 0.ToString("P1", MyApp.CI);
        }
        public virtual void AddBiddersListItem(string value) { } // добавляет Bidder в myListView;
        public virtual void SetFirstStepPercent(string value) { }
        public virtual void SetLastStepPercent(string value) { }
        public virtual void SetChangeStep(decimal value) { }
        public virtual void SetCurrentStep(decimal value, decimal percent) { }
        public virtual void SetAditionalPrices(decimal[] values) { }
        public virtual void SetCurrentPrice(decimal value) { }
        public virtual void SetStepN(string value) { }
        public virtual void SetFirstPlaceBidder(string name, string price) { }
        public virtual void SetSecondPlaceBidder(string name, string price) { }
        public virtual void ShowResult(string commonMsg, string result, string note) { }
        public virtual void HideResult() { }
        public virtual void AppendLog(string value) { }
        public virtual void EnableControls(bool ДляАукциона, bool ДляДействующегоПравообладателя) { }
        public virtual void ResetConrol() { }

        public void SetZoom(int zoom)
        {
            try
            {
                // Replaces the element's whole inline style. The number is formatted with "00", so
                // 5 gives "zoom:05%" and 150 gives "zoom:150%".
                WebWindow.Document.GetElementById("Lot").Style = "zoom:" + zoom.ToString("00") + "%";
            }
            catch { }
        }

        private void TorgForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // When the flag is set, this returns before releasing both the container and the
            // form's own resources.
            if (ErrorHandler.ФормаЗакрывается) return;

            // Child controls are not in components; base.Dispose releases them through the
            // Controls collection.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void CreateComponents()
        {
            this.components = new System.ComponentModel.Container();
            // Keyed to typeof(TorgForm) rather than the runtime type, so subclasses still read the
            // image stream from this class's resources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TorgForm));
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.LfirstStepPercentLabel = new System.Windows.Forms.Label();
            // Passing components registers the list, so Dispose releases it.
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.WebWindow = new System.Windows.Forms.WebBrowser();
            // Layout is suspended while properties are set; ResumeLayout at the end lifts it.
            this.SuspendLayout();
            // 
            // LfirstStepPercentLabel
            // 
            this.LfirstStepPercentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 60F);
            this.LfirstStepPercentLabel.Location = new System.Drawing.Point(313, 635);
            this.LfirstStepPercentLabel.Name = "LfirstStepPercentLabel";
            this.LfirstStepPercentLabel.Size = new System.Drawing.Size(599, 181);
            this.LfirstStepPercentLabel.Text = "P1";
            // "P1" is placeholder text until SetMinPrice or a subclass writes the label.
            this.LfirstStepPercentLabel.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // Keys are given by index to the images already in the stream, allowing lookup by
            // name.
            this.imageList1.Images.SetKeyName(0, "nedopustim_chelovek(160-120).gif");
            this.imageList1.Images.SetKeyName(1, "nedopustim_uchastnik(160-129).gif");
            this.imageList1.Images.SetKeyName(2, "hodil_absdurak(161-160).gif");
            this.imageList1.Images.SetKeyName(3, "fei2(288-186).gif");
            this.imageList1.Images.SetKeyName(4, "uchastnik(160-152).gif");
            // 
            // WebWindow
            // 
            this.WebWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WebWindow.Location = new System.Drawing.Point(0, 0);
            this.WebWindow.Margin = new System.Windows.Forms.Padding(0);
            this.WebWindow.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebWindow.Name = "WebWindow";
            // Script errors in the page raise no dialogs.
            this.WebWindow.ScriptErrorsSuppressed = true;
            // Matches ClientSize, and with anchoring on all four sides the browser stretches as
            // the form resizes.
            this.WebWindow.Size = new System.Drawing.Size(1067, 928);
            this.WebWindow.TabIndex = 11;
            this.WebWindow.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // TorgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BackgroundImage = global::Auction.Properties.Resources.BackgroundImage;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1067, 928);
            // With no control box or min/max buttons, the window offers no title-bar close, so
            // closing is left to code.
            this.ControlBox = false;
            // Controls added earlier sit higher in z-order, so the browser lies over the label.
            this.Controls.Add(this.WebWindow);
            this.Controls.Add(this.LfirstStepPercentLabel);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TorgForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Navigation starts only when the form first loads, not at construction.
            this.Load += new System.EventHandler(this.TorgForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TorgForm_FormClosed);
            // Resumes without forcing an immediate layout pass.
            this.ResumeLayout(false);

        }

    }
}
