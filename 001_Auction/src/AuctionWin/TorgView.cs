using System.Windows.Forms;

namespace Auction.AuctionWin
{
    /// <summary>
    /// Trading on one lot: the lot, its pricing state and its control from the auction type's
    /// factory, with the trading form (the second screen) and the auctioneer's control panel
    /// attached to the control as its views. Each lot event's subtitle goes to the trading form,
    /// its short message to the log of both views.
    /// </summary>
    public class TorgView
    {
        private readonly FactoryBase _factory;
        private readonly bool _disableSubtitles;
        public readonly Lot Lot;
        public readonly LotControl Control;
        public TorgForm Form { get; private set; }
        public TorgControlPanel Panel { get; private set; }
        /// <summary>
        /// Window that holds the control panel.
        /// </summary>
        private readonly Form _panelWindow = new Form();

        public TorgView(FactoryBase factory, AuctionData data, AuctionData.LotRow lotRow, bool disableSubtitles)
        {
            _factory = factory;
            _disableSubtitles = disableSubtitles;
            Lot = factory.GetLot(data, lotRow);
            Lot.LotState = factory.GetLotState(Lot);
            Control = factory.GetLotControl(Lot);
            TakeViews();
            Control.LotEvent += ShowMessages;
            _panelWindow.Text = Lot.Name;
        }

        /// <summary>
        /// The trading form and the control panel from the factory, attached to the control.
        /// </summary>
        private void TakeViews()
        {
            Form = _factory.GetTorgForm(Lot, _disableSubtitles);
            Panel = _factory.GetTorgControlPanel(this, Control);
            Control.AttachView(Form);
            Control.AttachView(Panel);
            _panelWindow.ClientSize = Panel.Size;
            Panel.Dock = DockStyle.Fill;
            _panelWindow.Controls.Add(Panel);
        }

        /// <summary>
        /// The lot's phase changed: its pricing state, trading form and control panel are asked of
        /// the factory again and take the old ones' place, and the trade goes on with them.
        /// </summary>
        public void ChangePhase()
        {
            Control.DeAttachView(Form);
            Control.DeAttachView(Panel);
            Form.Close();
            _panelWindow.Controls.Remove(Panel);
            Lot.LotState = _factory.GetLotState(Lot);
            TakeViews();
            Start();
        }

        /// <summary>
        /// Starts the trade on the lot and shows the trading form and the control panel.
        /// </summary>
        public void Start()
        {
            Control.Initialize();
            Control.StartTrade();
            Form.Show();
            _panelWindow.Show();
            _panelWindow.Activate();
        }

        public void SetZoom(int zoom)
        {
            Form.SetZoom(zoom);
        }

        public void Close()
        {
            Form.Close();
            _panelWindow.Close();
        }

        /// <summary>
        /// Messages given whole show their title on the form and their subtitle in the logs; an
        /// empty text shows nothing.
        /// </summary>
        private void ShowMessages(object sender, LotEventArgs e)
        {
            LotMessages subtitles = _factory.GetSubtitles(e.LotAction, Lot, e.FirstBidder);
            string subtitle = subtitles.Title ?? subtitles.GetMessage(e.LotAction);
            if (!string.IsNullOrEmpty(subtitle) && !_disableSubtitles)
                Form.ShowResult(subtitle, subtitles.Subtitle, null);
            LotMessages messages = _factory.GetShortMessages(e.LotAction, Lot, e.FirstBidder);
            string message = messages.Subtitle ?? messages.GetMessage(e.LotAction);
            if (!string.IsNullOrEmpty(message))
            {
                Form.AppendLog(message);
                Panel.AppendLog(message);
            }
        }
    }
}
