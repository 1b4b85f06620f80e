/*
 * Connects a Lot to one or more attached views, whose methods are added to multicast delegates so
 * that every setter call reaches all of them. Lot changes come in through Initialize,
 * PriceAccepted and PriceNotAccepted, which raise LotEvent. LotEventProc receives each event and
 * turns it into view updates, log text and Notify calls, which rewrite the lot's StateInfo and
 * write log lines. Bulk refreshes run between BeginBatchUpdate and EndBatchUpdate, which disable
 * the view controls and then enable them again.
 */
using System;
using System.Windows.Forms;
using CommonUtils;

namespace Auction
{
    public class LotControl
    {
        /// <summary>
        /// The invocation list starts with LotEventProc, added by the constructor, followed by each
        /// attached view's handler. LotEventProc therefore runs before any view sees the event.
        /// </summary>
        public event Lot.LotEventHandler LotEvent;

        protected readonly Lot _lot;
        /// <summary>
        /// Both flags are set only around batch updates, and EndBatchUpdate clears them together.
        /// </summary>
        protected bool _inBatchUpdtate;
        protected bool _needUpdate;
        /// <summary>
        /// Grows by one line for each bid event handled in LotEventProc, in the form " HH:mm:ss -
        /// bidder price".
        /// </summary>
        protected string _logMessages;

        /// <summary>
        /// Each delegate field is a multicast that AttachView extends with the matching view method
        /// and DeAttachView shrinks. While no view is attached, the field is null.
        /// </summary>
        protected delegate void DInitView();
        protected DInitView InitView;
        protected delegate void DSetLotName(string value);
        protected DSetLotName SetLotName;
        protected delegate void DSetStartPrice(decimal value);
        protected DSetStartPrice SetStartPrice;
        protected delegate void DSetMinPrice(decimal value);
        protected DSetMinPrice SetMinPrice;
        protected delegate void DAddBiddersListItem(string itemName);
        protected DAddBiddersListItem AddBiddersListItem;
        protected delegate void DSetFirstStepPercent(string value);
        protected DSetFirstStepPercent SetFirstStepPercent;
        protected delegate void DSetLastStepPercent(string value);
        protected DSetLastStepPercent SetLastStepPercent;
        protected delegate void DSetChangeStep(decimal value);
        protected DSetChangeStep SetChangeStep;
        protected delegate void DSetCurrentStep(decimal value, decimal percent);
        protected DSetCurrentStep SetCurrentStep;
        protected delegate void DSetCurrentPrice(decimal value);
        protected DSetCurrentPrice SetCurrentPrice;
        protected delegate void DSetStepN(string value);
        protected DSetStepN SetStepN;
        protected delegate void DSetFirstPlaceBidder(string name, string price);
        protected DSetFirstPlaceBidder SetFirstPlaceBidder;
        protected delegate void DSetSecondPlaceBidder(string name, string price);
        protected DSetSecondPlaceBidder SetSecondPlaceBidder;
        protected delegate void DResetConrol();
        protected DResetConrol ResetConrol;
        protected delegate void DShowResult(string commonMsg, string result, string note);
        protected DShowResult ShowResult;
        protected delegate void DHideResult();
        protected DHideResult HideResult;
        protected delegate void DAppendLog(string logText);
        protected DAppendLog AppendLog;
        protected delegate void DEnableControls(bool ДляАукциона, bool ДляДействующегоПравообладателя);
        protected DEnableControls EnableControls;
        protected delegate void DSetAditionalPrices(decimal[] prices);
        protected DSetAditionalPrices SetAditionalPrices;

        public Lot Lot
        {
            get { return _lot; }
        }

        /// <summary>
        /// Chains to the one-argument constructor, so LotEventProc is subscribed before the view's
        /// handler.
        /// </summary>
        public LotControl(Lot lot, ILotView view) : this(lot)
        {
            AttachView(view);
        }

        /// <summary>
        /// Subscribes LotEventProc to LotEvent and leaves every delegate null, so AttachView must run
        /// before Initialize, Init or any other method that updates the view.
        /// </summary>
        public LotControl(Lot lot)
        {
            _lot = lot;
            LotEvent += LotEventProc;
        }

        /// <summary>
        /// Attaching the same view twice adds each of its methods twice, so every update then runs
        /// twice on that view. Each AttachView therefore needs one matching DeAttachView.
        /// </summary>
        public void AttachView(ILotView view)
        {
            LotEvent += view.LotEventHandler;
            InitView += view.InitView;
            SetLotName += view.SetLotName;
            SetStartPrice += view.SetStartPrice;
            SetMinPrice += view.SetMinPrice;
            AddBiddersListItem += view.AddBiddersListItem;
            SetFirstStepPercent += view.SetFirstStepPercent;
            SetLastStepPercent += view.SetLastStepPercent;
            SetChangeStep += view.SetChangeStep;
            SetCurrentStep += view.SetCurrentStep;
            SetCurrentPrice += view.SetCurrentPrice;
            SetStepN += view.SetStepN;
            SetFirstPlaceBidder += view.SetFirstPlaceBidder;
            SetSecondPlaceBidder += view.SetSecondPlaceBidder;
            ResetConrol += view.ResetConrol;
            ShowResult += view.ShowResult;
            HideResult += view.HideResult;
            AppendLog += view.AppendLog;
            EnableControls += view.EnableControls;
            SetAditionalPrices += view.SetAditionalPrices;
        }
        /// <summary>
        /// Removes the last matching subscription from each delegate. Once the last view is
        /// removed, the fields become null again.
        /// </summary>
        public void DeAttachView(ILotView view)
        {
            LotEvent -= view.LotEventHandler;
            InitView -= view.InitView;
            SetLotName -= view.SetLotName;
            SetStartPrice -= view.SetStartPrice;
            SetMinPrice -= view.SetMinPrice;
            AddBiddersListItem -= view.AddBiddersListItem;
            SetFirstStepPercent -= view.SetFirstStepPercent;
            SetLastStepPercent -= view.SetLastStepPercent;
            SetChangeStep -= view.SetChangeStep;
            SetCurrentStep -= view.SetCurrentStep;
            SetCurrentPrice -= view.SetCurrentPrice;
            SetStepN -= view.SetStepN;
            SetFirstPlaceBidder -= view.SetFirstPlaceBidder;
            SetSecondPlaceBidder -= view.SetSecondPlaceBidder;
            ResetConrol -= view.ResetConrol;
            ShowResult -= view.ShowResult;
            HideResult -= view.HideResult;
            AppendLog -= view.AppendLog;
            EnableControls -= view.EnableControls;
            SetAditionalPrices -= view.SetAditionalPrices;
        }

        /// <summary>
        /// Nesting is not counted, so an inner EndBatchUpdate enables the controls again before the
        /// outer batch has finished.
        /// </summary>
        protected void BeginBatchUpdate()
        {
            _inBatchUpdtate = true;
            EnableControls(false, false);
        }

        protected void EndBatchUpdate()
        {
            EnableControls(true, true);
            _inBatchUpdtate = false;
            _needUpdate = false;
        }

        /// <summary>
        /// Raises LotInit instead of calling Init directly. LotEventProc then runs Init, and the
        /// attached views also receive the event.
        /// </summary>
        public virtual void Initialize()
        {
            LotEvent(this, new LotEventArgs(LotAction.LotInit));
        }

        /// <summary>
        /// Pushes the lot's settings to the views in one batch. The lot name is sent only here, not
        /// in UpdateControls.
        /// </summary>
        public void Init()
        {
            BeginBatchUpdate();

            InitView();
            SetLotName(_lot.Name);
            SetStartPrice(_lot.StartPrice);
            SetMinPrice(_lot.MinPrice);
            SetFirstStepPercent(_lot.FirstStepPercent);
            SetLastStepPercent(_lot.LastStepPercent);
            SetChangeStep(_lot.ChangeStep);
            SetCurrentStep(_lot.CurrentStep, _lot.ChangeStep);
            SetAditionalPrices(_lot.AditionalPrices);

            EndBatchUpdate();
        }

        /// <summary>
        /// Chooses a case from the event. LotInit runs Init. An event whose first bidder is the lot
        /// owner, with a step up to BidCount + 2, updates the price and bid list. Otherwise an
        /// available lot only gets notices, and any other lot gets its current price, step and bid
        /// entry.
        /// </summary>
        protected void LotEventProc(object sender, LotEventArgs la)
        {
            if (la.LotAction == LotAction.LotInit)
                Init();
            else if (la.FirstBidder == Lot.LotOwnerNumber && la.StepN <= (_lot.BidCount + 2))
            {
                // A step below BidCount shows that earlier bid's price. For example, with BidCount
                // 5, step 3 shows BidPrice(3), while steps 5 to 7 show the current price and the
                // bidder lines.
                if (la.StepN < _lot.BidCount)
                {
                    SetCurrentPrice(_lot.BidPrice(la.StepN));
                }
                else
                {
                    SetCurrentPrice(_lot.CurrentPrice);
                    SetFirstPlaceBidder(Lot.GetFirstBidderDesription(la.FirstBidder), Utils.FormatMoney(la.Price, _lot.Currency));
                    SetSecondPlaceBidder(Lot.GetFirstBidderDesription(la.FirstBidder), Utils.FormatMoney(la.Price, _lot.Currency));
                }
                SetCurrentStep(_lot.CurrentStep, _lot.ChangeStep);
                // The list entry is formatted with MyApp.CI, while the log line below uses
                // Utils.FormatMoney with the lot's currency.
                AddBiddersListItem(la.Price.ToString(MyApp.CI));
                _logMessages += String.Format(" {0} - {1} {2}\n",
                    la.DateTime.ToString("HH:mm:ss"), Lot.GetFirstBidderDesription(la.FirstBidder), Utils.FormatMoney(la.Price, _lot.Currency));
            }
            else if (_lot.IsAvialable)
            {
                // A step change sends the StepChange notice before the bid-confirm notice. The
                // bid-confirm notice then sets StateInfo to the countdown text.
                if (la.LotAction == LotAction.StepChange)
                    Notify(LotAction.StepChange);
                Notify(LotAction.LotBidConfirm);
            }
            else
            {
                // Only LotEnd fills in the bidder lines. Other events on a lot that is not
                // available refresh just the price and the step.
                if (la.LotAction == LotAction.LotEnd)
                {
                    SetFirstPlaceBidder(Lot.GetFirstBidderDesription(la.FirstBidder), Utils.FormatMoney(la.Price, _lot.Currency));
                    SetSecondPlaceBidder(Lot.GetFirstBidderDesription(la.FirstBidder), Utils.FormatMoney(la.Price, _lot.Currency));
                }
                SetCurrentPrice(_lot.CurrentPrice);
                SetCurrentStep(_lot.CurrentStep, _lot.ChangeStep);

                // Unlike the owner branch, this passes the price through FirstDigitsAfterPoint
                // before formatting it.
                AddBiddersListItem(la.Price.FirstDigitsAfterPoint().ToString(MyApp.CI));

                _logMessages += String.Format(" {0} - {1} {2}\n",
                    la.DateTime.ToString("HH:mm:ss"), Lot.GetFirstBidderDesription(la.FirstBidder), Utils.FormatMoney(la.Price, _lot.Currency));
            }

            // Runs after every path. Notify(LotEnd) resets the views and disables their controls,
            // so a sold lot takes no further bid.
            if (_lot.IsClosed || la.LotAction == LotAction.LotEnd)
            {
                ShowResult(_lot.Name, _lot.FirstBidderDescription, Utils.FormatMoney(_lot.Price, _lot.Currency));
                Notify(LotAction.LotEnd);
            }
        }

        /// <summary>
        /// Shorthand that fills the bidder with Lot.NoBidFirstNumber.
        /// </summary>
        protected void Notify(LotAction action)
        {
            Notify(action, Lot.NoBidFirstNumber);
        }

        protected void Notify(LotAction action, int firstBidder)
        {
            // StepChange and LotBidConfirm rewrite _lot.StateInfo, and StepChange and LotEnd also
            // update the views and the log. Any other action does nothing.
            switch (action)
            {
                case LotAction.StepChange:
                    SetChangeStep(_lot.ChangeStep);
                    SetCurrentStep(_lot.CurrentStep, _lot.ChangeStep);
                    SetCurrentStep(_lot.CurrentStep, _lot.ChangeStep);
                    // The {1:0.#} format prints ChangeStep with at most one decimal place, so 2.50
                    // becomes 2.5 and 2.55 becomes 2.6.
                    AppendLog(
                        String.Format("  {0}\t\t: шаг аукциона изменен - {1:0.#} %\n",
                        DateTime.Now.ToString("HH:mm:ss"),
                        _lot.ChangeStep)
                        );
                    // Only the Wait and Editing states get a prompt to continue. In any other
                    // state, StateInfo is left as it was.
                    switch (_lot.State)
                    {
                        case LotStateEnum.Wait:
                            _lot.StateInfo = "Подтвердите продолжение аукциона нажав кнопку [  продолжить ]";
                            break;
                        case LotStateEnum.Editing:
                            _lot.StateInfo = "АУКЦИОН ПРИОСТАНОВЛЕН. Подтвердите продолжение аукциона нажав кнопку [  продолжить ]";
                            break;
                        default:
                            break;
                    }
                    break;
                case LotAction.LotBidConfirm:
                    // The seconds value is joined into the text, so a ConfirmSeconds of 10 gives a
                    // message ending in "через 10 секунд".
                    _lot.StateInfo = String.Format("Следующая заявка автоматически засчитается через " + _lot.ConfirmSeconds + " секунд");
                    break;
                case LotAction.LotEnd:
                    // Resets the views and disables their controls, then logs two lines: the sale
                    // with its price, and the end of trading on the lot.
                    ResetConrol();
                    EnableControls(false, false);
                    // The additional price appears in parentheses only when AditionalPriceValue
                    // has a length above zero. Otherwise placeholder {2} becomes an empty string.
                    AppendLog(
                        String.Format("  {0}\t\t: лот продан {3} за {1}{2}\n  {0}\t\t: аукцион по лоту \"{4}\" завершен\n",
                        DateTime.Now.ToString("HH:mm:ss"),
                        Utils.FormatMoney(_lot.Price, _lot.Currency),
                        _lot.AditionalPriceValue.GetLength() > 0 ? String.Format(" ({0} {1})",_lot.AditionalPriceValue, _lot.AditionalPriceCaption) : "",
                        _lot.FirstBidderDescription,
                        _lot.Name)
                        );
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Raises the event first, then steps CurrentStep back by one and gives notice of the step
        /// change. No lower bound is checked here.
        /// </summary>
        public virtual void PriceNotAccepted()
        {
            LotEvent(null, new LotEventArgs(LotAction.BidPriceNotAccepted));
            _lot.CurrentStep--;
            Notify(LotAction.StepChange);
        }

        /// <summary>
        /// Records the bid on the lot, then raises the event with the bidder, the price and the
        /// lot's bid count as its step: the lot's end when the bid closed the lot.
        /// </summary>
        public virtual void PriceAccepted(int bidder, decimal price)
        {
            _lot.AddBid(bidder, price);
            LotEvent(null, new LotEventArgs(_lot.IsClosed ? LotAction.LotEnd : LotAction.BidPriceAccepted, bidder, price, _lot.BidCount));
        }

        /// <summary>
        /// Does the same as Init except for InitView and the lot name, and derived classes can
        /// replace it. LotControl585 shows StepN in place of CurrentStep.
        /// </summary>
        protected virtual void UpdateControls()
        {
            BeginBatchUpdate();
            SetStartPrice(_lot.StartPrice);
            SetMinPrice(_lot.MinPrice);
            SetFirstStepPercent(_lot.FirstStepPercent);
            SetLastStepPercent(_lot.LastStepPercent);
            SetChangeStep(_lot.ChangeStep);
            SetCurrentStep(_lot.CurrentStep, _lot.ChangeStep);
            SetAditionalPrices(_lot.AditionalPrices);
            EndBatchUpdate();
        }
        /// <summary>
        /// Calls _lot.Undo, then resets the views and leaves their controls disabled until
        /// StartTrade enables them again.
        /// </summary>
        public void Undo()
        {
            _lot.Undo();
            ResetConrol();
            EnableControls(false, false);
            AppendLog(
                String.Format("  {0}\t\t: отмена продажи\n  {0}\t\t: аукцион по лоту \"{1}\" возобновлен\n",
                DateTime.Now.ToString("HH:mm:ss"),
                _lot.Name)
                );
        }

        /// <summary>
        /// Logs "возобновлен" when the lot is already available and "запущен" otherwise. It then
        /// sets both bidder lines to the no-bid description with empty prices, refreshes the price
        /// and step, and enables all controls.
        /// </summary>
        public void StartTrade()
        {
            AppendLog(
                String.Format("  {0}\t\t: аукцион {1}\n",
                DateTime.Now.ToString("HH:mm:ss"),
                _lot.IsAvialable ? "возобновлен" : "запущен")
                );
            SetSecondPlaceBidder(Lot.GetFirstBidderDesription(Lot.NoBidFirstNumber), "");
            SetFirstPlaceBidder(Lot.GetFirstBidderDesription(Lot.NoBidFirstNumber), "");
            SetCurrentPrice(_lot.CurrentPrice);
            SetCurrentStep(_lot.CurrentStep, _lot.ChangeStep);
            EnableControls(true, true);
        }
    }
}
