using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Auction.Main.Info;

namespace Auction.AuctionWin.TSWizards
{
    /// <summary>
    /// Wizard window: shows its pages one at a time and moves between them with each page's Back
    /// and Next buttons; Next on the last page finishes the wizard.
    /// </summary>
    public class BaseWizard : Form
    {
        private readonly List<BaseStep> _steps = new List<BaseStep>();
        private int _current;

        /// <summary>
        /// What the client has entered, shared by the pages.
        /// </summary>
        public ClientInfo ClientInfo;

        public BaseWizard()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            KeyPreview = true;
        }

        public BaseStep CurrentStep
        {
            get { return _steps[_current]; }
        }

        /// <summary>
        /// Puts these pages (a null one is left out) in place of the old ones and shows the first.
        /// </summary>
        protected void SetSteps(params BaseStep[] steps)
        {
            foreach (BaseStep old in _steps)
                CloseAndDispose(old);
            _steps.Clear();
            _current = 0;
            foreach (BaseStep step in steps)
            {
                if (step == null)
                    continue;
                step.Wizard = this;
                step.Visible = false;
                Controls.Add(step);
                _steps.Add(step);
            }
            _steps[_steps.Count - 1].buttonNext.Text = "Готово";
            ShowStep(0);
        }

        private void ShowStep(int index)
        {
            CurrentStep.Hide();
            _current = index;
            CurrentStep.IsEnableBack = index > 0;
            CurrentStep.Show();
            CurrentStep.BringToFront();
            CurrentStep.OnShowStep();
        }

        /// <summary>
        /// Leaves the page once its fields are valid: passing the registration page (flagged
        /// Finish) completes the client's registration; Next on the last page finishes.
        /// </summary>
        public void Next()
        {
            if (!CurrentStep.ValidateChildren())
                return;
            if ((CurrentStep.HeaderStep & HeaderStepType.Finish) != 0)
                (ClientInfo ?? (ClientInfo = new ClientInfo())).IsLastStepClient = true;
            if (_current == _steps.Count - 1)
                OnFinish();
            else
                ShowStep(_current + 1);
        }

        public void Back()
        {
            if (_current > 0)
                ShowStep(_current - 1);
        }

        protected virtual void OnFinish()
        {
            Close();
        }

        protected virtual void Save()
        {
        }

        protected virtual void SaveAs()
        {
        }

        protected virtual void OnHelp()
        {
        }

        protected virtual void OnSettings()
        {
        }

        protected void OnSaveCommand(object sender, EventArgs e)
        {
            Save();
        }

        protected static void CloseAndDispose(Form form)
        {
            form.Close();
            form.Dispose();
        }
    }
}
