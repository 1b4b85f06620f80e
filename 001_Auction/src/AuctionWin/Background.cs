/*
 * A borderless, maximized form stretches a resource image over its area and keeps a bold italic
 * label in the bottom-right corner, which a one-second timer rewrites with the current date and
 * time. The label shows its design-time text until the first tick, about a second after
 * construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Auction.AuctionWin
{
    /// <summary>
    /// Раф-фон
    /// </summary>
    public class Background : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label;
        private Timer timer;

        #region Конструкторы

        /// <summary>
        /// InitializeComponent has to run first because it creates the timer and hooks timer_Tick
        /// to it.
        /// </summary>
        public Background()
        {
            InitializeComponent();
            timer.Start();
        }

        #endregion Конструкторы

        #region Методы

        void timer_Tick(object sender, EventArgs e)
        {
            // The date follows the current culture's short pattern, while HH:mm:ss always gives
            // two-digit 24-hour time, e.g. 14:05:09.
            label.Text = DateTime.Now.ToShortDateString()+" "+DateTime.Now.ToString("HH:mm:ss");
        }

        void label_Click(object sender, EventArgs e)
        {
        }

        #endregion Методы

        #region Dispose()

        /// <summary>
        /// Обработка своих ресурсов в Dispose()
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The timer was created into this container, so disposing it here releases the
                    // timer as well.
                    components.Dispose();
                }

            }
            // вызываем базовый метод 
            base.Dispose(disposing);
        }
        #endregion Dispose()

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Background));
            this.label = new Label();
            this.timer = new Timer(this.components);
            //
            // label
            //
            this.label.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.label.BackColor = System.Drawing.Color.Transparent;
            this.label.Font = new System.Drawing.Font("Ms Sans Serif", 8.25F, ((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold)));
            this.label.ForeColor = System.Drawing.Color.Black;
            this.label.Location = new System.Drawing.Point(624, 468);
            this.label.Size = new System.Drawing.Size(160, 15);
            this.label.Text = "Example Software Ltd";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label.Click += label_Click;

            timer.Interval = 1000;
            timer.Tick += timer_Tick;
            //
            // Background
            //
            this.BackgroundImage = Auction.Properties.Resources.Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(792, 485);
            this.ControlBox = false;
            this.Controls.Add(this.label);
          
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

        }

        #endregion Инициализация компонентов


    }
}
