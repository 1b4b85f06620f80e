using System.Drawing;
using System.Windows.Forms;
using Auction.Main.Info;

namespace Auction.AuctionWin.TSWizards
{
    /// <summary>
    /// A wizard page: a form shown inside the wizard window, with a banner that shows its header
    /// and its own Back and Next buttons.
    /// </summary>
    public class BaseStep : Form
    {
        protected Label Banner;
        /// <summary>
        /// Group of a page's own fields; part of the page only once the page puts a control into it.
        /// </summary>
        protected GroupBox GroupBox1;
        public Button buttonPrev;
        public Button buttonNext;
        internal BaseWizard Wizard;

        /// <summary>
        /// Raised each time the page is shown.
        /// </summary>
        public event ShowStepEventHandler Step;

        /// <summary>
        /// Raised after Step each time the page is shown.
        /// </summary>
        public event PopupEventHandler PopUp;

        public BaseStep()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            // The size of the wizard's page area, so that the pages' anchored controls keep their
            // places when the page fills it.
            ClientSize = new Size(800, 700);
            Dock = DockStyle.Fill;
            Banner = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font("Tahoma", 12F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
            buttonPrev = new Button { Text = "< Назад", Size = new Size(100, 28), Location = new Point(420, 8), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            buttonNext = new Button { Text = "Далее >", Size = new Size(100, 28), Location = new Point(530, 8), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            buttonPrev.Click += delegate { Wizard.Back(); };
            buttonNext.Click += delegate { Wizard.Next(); };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 45, Width = 640 };
            buttons.Controls.Add(buttonPrev);
            buttons.Controls.Add(buttonNext);
            GroupBox1 = new GroupBox { Location = new Point(23, 185), Size = new Size(490, 250) };
            GroupBox1.ControlAdded += delegate { Controls.Add(GroupBox1); };
            Controls.Add(buttons);
            Controls.Add(Banner);
        }

        public string Header
        {
            get { return Banner.Text; }
            set { Banner.Text = value; }
        }

        public HeaderStepType HeaderStep { get; set; }
        public string ToolTipText { get; set; }
        public bool DragCancel { get; set; }
        public bool DrawBackground { get; set; }

        public bool IsEnableNext
        {
            get { return buttonNext.Enabled; }
            set { buttonNext.Enabled = value; }
        }

        public bool IsEnableBack
        {
            get { return buttonPrev.Enabled; }
            set { buttonPrev.Enabled = value; }
        }

        /// <summary>
        /// What the client has entered so far, shared by all pages of the wizard.
        /// </summary>
        public ClientInfo ClientInfo
        {
            get { return Wizard.ClientInfo; }
            set { Wizard.ClientInfo = value; }
        }

        public void BackStep()
        {
            Wizard.Back();
        }

        internal void OnShowStep()
        {
            if (Step != null)
                Step(this, new ShowStepEventArgs());
            if (PopUp != null)
                PopUp(this, new PopupEventArgs(this, this, false, Size));
        }
    }
}
