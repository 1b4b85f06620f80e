namespace Auction.AuctionWin {
	partial class StepAuctionStart {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepAuctionStart));
			this.lLotName = new System.Windows.Forms.Label();
			this.fStartPrice = new System.Windows.Forms.TextBox();
			this.BiddersListGrid = new DataGridViewEx();
			this.lStartPrice = new System.Windows.Forms.Label();
			this.lineBottom = new System.Windows.Forms.Label();
			this.lDescription = new System.Windows.Forms.Label();
			this.lBidders = new System.Windows.Forms.Label();
			this.lineFooter = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.lineMiddle = new System.Windows.Forms.Label();
			this.imageList3 = new System.Windows.Forms.ImageList(this.components);
			this.imageList4 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lineTop = new System.Windows.Forms.Label();
			this.fMessage = new System.Windows.Forms.TextBox();
			this.fLotName = new System.Windows.Forms.TextBox();
			this.pLogo = new System.Windows.Forms.PictureBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.lMessage = new System.Windows.Forms.Label();
			this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBidderCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCriteria = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAction = new System.Windows.Forms.DataGridViewButtonColumn();
			((System.ComponentModel.ISupportInitialize)(this.BiddersListGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// lLotName
			// 
			this.lLotName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lLotName.ForeColor = System.Drawing.Color.Navy;
			this.lLotName.Location = new System.Drawing.Point(23, 152);
			this.lLotName.Name = "lLotName";
			this.lLotName.Size = new System.Drawing.Size(130, 16);
			this.lLotName.TabIndex = 0;
			this.lLotName.Text = "Название:";
			this.lLotName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.lLotName, "Наименование аукциона");
			// 
			// fStartPrice
			// 
			this.fStartPrice.AcceptsReturn = true;
			this.fStartPrice.BackColor = System.Drawing.SystemColors.Window;
			this.fStartPrice.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.fStartPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fStartPrice.ForeColor = System.Drawing.Color.Blue;
			this.fStartPrice.Location = new System.Drawing.Point(179, 106);
			this.fStartPrice.MaxLength = 15;
			this.fStartPrice.Name = "fStartPrice";
			this.fStartPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.fStartPrice.Size = new System.Drawing.Size(120, 20);
			this.fStartPrice.TabIndex = 1;
			this.fStartPrice.Text = "500,00";
			this.fStartPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.fStartPrice, "Начальная цена лота");
			// 
			// BiddersListGrid
			// 
			this.BiddersListGrid.AllowUserToResizeRows = false;
			this.BiddersListGrid.AuctionMode = AuctionMode.amInitial;
			this.BiddersListGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))
            );
			this.BiddersListGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BiddersListGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.BiddersListGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.BiddersListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.BiddersListGrid.ColumnHeadersVisible = false;
			this.BiddersListGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumber,
            this.colBidderCode,
            this.colState,
            this.colCriteria,
            this.colAction});
			this.BiddersListGrid.CurrentLotState = AuctionLotState.alsWaiting;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))
            );
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.BiddersListGrid.DefaultCellStyle = dataGridViewCellStyle6;
			this.BiddersListGrid.EnableHeadersVisualStyles = false;
			this.BiddersListGrid.GridColor = System.Drawing.SystemColors.MenuBar;
			this.BiddersListGrid.Location = new System.Drawing.Point(23, 33);
			this.BiddersListGrid.Margin = new System.Windows.Forms.Padding(0);
			this.BiddersListGrid.Name = "BiddersListGrid";
			this.BiddersListGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.BiddersListGrid.RowHeadersVisible = false;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.BiddersListGrid.RowsDefaultCellStyle = dataGridViewCellStyle7;
			this.BiddersListGrid.RowTemplate.Height = 24;
			this.BiddersListGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.BiddersListGrid.Size = new System.Drawing.Size(413, 70);
			this.BiddersListGrid.TabIndex = 0;
			this.toolTip1.SetToolTip(this.BiddersListGrid, "Кто участвует в торгах");
			this.BiddersListGrid.VirtualMemoryMode = false;
			this.BiddersListGrid.CellTooltipNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.BiddersListGrid_CellToolTipTextNeeded);
			this.BiddersListGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.BiddersListGrid_CellContentClick);
			this.BiddersListGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.BiddersListGrid_CellFormatting);
			this.BiddersListGrid.ClientNoControlChanged += new ParamChangedEventHandler(this.BiddersListGrid_ClientNoControlChanged);
			this.BiddersListGrid.PopupControlReferral += new System.EventHandler(this.StepAuctionStart_Validated);
			this.BiddersListGrid.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.BiddersListGrid_RowStateChanged);
			this.BiddersListGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.BiddersListGrid_Scroll);
			this.BiddersListGrid.VisibleChanged += new System.EventHandler(this.BiddersListGrid_VisibleChanged);
			// 
			// lStartPrice
			// 
			this.lStartPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lStartPrice.ForeColor = System.Drawing.Color.Navy;
			this.lStartPrice.Location = new System.Drawing.Point(40, 105);
			this.lStartPrice.Name = "lStartPrice";
			this.lStartPrice.Size = new System.Drawing.Size(110, 16);
			this.lStartPrice.TabIndex = 2;
			this.lStartPrice.Text = "Начальная цена:";
			this.lStartPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip1.SetToolTip(this.lStartPrice, "Начальная цена лота");
			// 
			// lineBottom
			// 
			this.lineBottom.BackColor = System.Drawing.Color.Gray;
			this.lineBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lineBottom.Location = new System.Drawing.Point(0, 575);
			this.lineBottom.Name = "lineBottom";
			this.lineBottom.Size = new System.Drawing.Size(705, 1);
			this.lineBottom.TabIndex = 2;
			// 
			// lDescription
			// 
			this.lDescription.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.lDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lDescription.ForeColor = System.Drawing.Color.Gray;
			this.lDescription.Location = new System.Drawing.Point(160, 517);
			this.lDescription.Name = "lDescription";
			this.lDescription.Size = new System.Drawing.Size(336, 52);
			this.lDescription.TabIndex = 7;
			this.lDescription.Text = "StepAuctionStart";
			this.toolTip1.SetToolTip(this.lDescription, "Начальная цена лота");
			// 
			// lBidders
			// 
			this.lBidders.AutoSize = true;
			this.lBidders.BackColor = System.Drawing.SystemColors.Control;
			this.lBidders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lBidders.ForeColor = System.Drawing.Color.Navy;
			this.lBidders.Location = new System.Drawing.Point(112, 616);
			this.lBidders.Name = "lBidders";
			this.lBidders.Size = new System.Drawing.Size(53, 13);
			this.lBidders.TabIndex = 4;
			this.lBidders.Text = "УЧАСТНИКИ";
			this.toolTip1.SetToolTip(this.lBidders, "Кто участвует в торгах");
			// 
			// lineFooter
			// 
			this.lineFooter.BackColor = System.Drawing.Color.Gray;
			this.lineFooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lineFooter.Location = new System.Drawing.Point(0, 603);
			this.lineFooter.Name = "lineFooter";
			this.lineFooter.Size = new System.Drawing.Size(705, 2);
			this.lineFooter.TabIndex = 4;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ge.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("gf.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList2.Images.SetKeyName(0, "");
			this.imageList2.Images.SetKeyName(1, "");
			this.imageList2.Images.SetKeyName(2, "");
			// 
			// lineMiddle
			// 
			this.lineMiddle.BackColor = System.Drawing.Color.Gray;
			this.lineMiddle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lineMiddle.Location = new System.Drawing.Point(0, 561);
			this.lineMiddle.Name = "lineMiddle";
			this.lineMiddle.Size = new System.Drawing.Size(705, 2);
			this.lineMiddle.TabIndex = 3;
			// 
			// imageList3
			// 
			this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("gh.ImageStream")));
			this.imageList3.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList3.Images.SetKeyName(0, "");
			this.imageList3.Images.SetKeyName(1, "");
			this.imageList3.Images.SetKeyName(2, "");
			// 
			// imageList4
			// 
			this.imageList4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("gi.ImageStream")));
			this.imageList4.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList4.Images.SetKeyName(0, "");
			this.imageList4.Images.SetKeyName(1, "");
			this.imageList4.Images.SetKeyName(2, "");
			// 
			// lineTop
			// 
			this.lineTop.BackColor = System.Drawing.Color.Gray;
			this.lineTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lineTop.Location = new System.Drawing.Point(0, 0);
			this.lineTop.Name = "lineTop";
			this.lineTop.Size = new System.Drawing.Size(705, 1);
			this.lineTop.TabIndex = 0;
			// 
			// fMessage
			// 
			this.fMessage.BackColor = System.Drawing.SystemColors.Window;
			this.fMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fMessage.ForeColor = System.Drawing.Color.Blue;
			this.fMessage.Location = new System.Drawing.Point(24, 124);
			this.fMessage.MaxLength = 60;
			this.fMessage.Name = "fMessage";
			this.fMessage.Size = new System.Drawing.Size(517, 20);
			this.fMessage.TabIndex = 8;
			this.fMessage.Text = "LOT NAME";
			this.toolTip1.SetToolTip(this.fMessage, "Сообщение, отображаемое у аукциониста (также отображается при создании аукциона" +
                    ")");
			// 
			// fLotName
			// 
			this.fLotName.BackColor = System.Drawing.SystemColors.Window;
			this.fLotName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.fLotName.ForeColor = System.Drawing.Color.Blue;
			this.fLotName.Location = new System.Drawing.Point(179, 150);
			this.fLotName.MaxLength = 16;
			this.fLotName.Name = "fLotName";
			this.fLotName.Size = new System.Drawing.Size(358, 20);
			this.fLotName.TabIndex = 1;
			this.fLotName.Text = "fLotName";
			this.toolTip1.SetToolTip(this.fLotName, "Идентификатор лота");
			// 
			// pLogo
			// 
			this.pLogo.BackgroundImage = global::Auction.Properties.Resources.Logo2;
			this.pLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pLogo.Location = new System.Drawing.Point(240, 578);
			this.pLogo.Name = "pLogo";
			this.pLogo.Size = new System.Drawing.Size(121, 21);
			this.pLogo.TabIndex = 12;
			this.pLogo.TabStop = false;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// lMessage
			// 
			this.lMessage.AutoSize = true;
			this.lMessage.Location = new System.Drawing.Point(39, 451);
			this.lMessage.Name = "lMessage";
			this.lMessage.Size = new System.Drawing.Size(106, 26);
			this.lMessage.TabIndex = 4;
			this.lMessage.Text = "Lot Name";
			this.toolTip1.SetToolTip(this.lMessage, "Сообщение, отображаемое у аукциониста (также отображается при создании аукциона" +
                    ")");
			// 
			// colNumber
			// 
			this.colNumber.HeaderText = "N";
			this.colNumber.Name = "colNumber";
			this.colNumber.ReadOnly = true;
			this.colNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colNumber.Width = 25;
			// 
			// colBidderCode
			// 
			this.colBidderCode.HeaderText = "Код участника";
			this.colBidderCode.Name = "colBidderCode";
			this.colBidderCode.ReadOnly = true;
			this.colBidderCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colBidderCode.Width = 120;
			// 
			// colState
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.GrayText;
			this.colState.DefaultCellStyle = dataGridViewCellStyle8;
			this.colState.HeaderText = "Состояние";
			this.colState.Name = "colState";
			this.colState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colCriteria
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.GrayText;
			this.colCriteria.DefaultCellStyle = dataGridViewCellStyle9;
			this.colCriteria.HeaderText = "Критерии";
			this.colCriteria.Name = "colCriteria";
			this.colCriteria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCriteria.Width = 160;
			// 
			// colAction
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))
            );
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))
            );
			this.colAction.DefaultCellStyle = dataGridViewCellStyle10;
			this.colAction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.colAction.HeaderText = "Button";
			this.colAction.Name = "colAction";
			this.colAction.Width = 16;
			// 
			// StepAuctionStart
			// 
			this.AccessibleName = "StepAuctionStart";
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.Client;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = global::Auction.Properties.Resources.Background4;
			this.ClientSize = new System.Drawing.Size(705, 614);
			this.Controls.Add(this.lMessage);
			this.Controls.Add(this.fMessage);
			this.Controls.Add(this.lBidders);
			this.Controls.Add(this.pLogo);
			this.Controls.Add(this.lineTop);
			this.Controls.Add(this.lineFooter);
			this.Controls.Add(this.lineMiddle);
			this.Controls.Add(this.lineBottom);
			this.Controls.Add(this.BiddersListGrid);
			this.Controls.Add(this.fLotName);
			this.Controls.Add(this.lDescription);
			this.Controls.Add(this.lLotName);
			this.Controls.Add(this.fStartPrice);
			this.Controls.Add(this.lStartPrice);
			this.DragCancel = true;
			this.DrawBackground = true;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Name = "StepAuctionStart";
			this.Step = 3;
			this.Text = "3.2";
			this.ToolTipText = "3.2";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.StepAuctionStart_Closing);
			this.Validated += new System.EventHandler(this.StepAuctionStart_Validated);
			this.Validating += new System.ComponentModel.CancelEventHandler(this.StepAuctionStart_Validating);
			((System.ComponentModel.ISupportInitialize)(this.BiddersListGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		public System.Windows.Forms.Label lLotName;
		public System.Windows.Forms.TextBox fStartPrice;
		public DataGridViewEx BiddersListGrid;
		public System.Windows.Forms.Label lStartPrice;
		private System.Windows.Forms.Label lineBottom;
		public System.Windows.Forms.Label lDescription;
		private System.Windows.Forms.Label lBidders;
		private System.Windows.Forms.Label lineFooter;
		private System.Windows.Forms.Label lHint;
		public System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.Label lineMiddle;
		private System.Windows.Forms.ImageList imageList3;
		private System.Windows.Forms.ImageList imageList4;
		private System.Windows.Forms.Label lineTop;
		private System.Windows.Forms.TextBox fMessage;
		public System.Windows.Forms.TextBox fLotName;
		private System.Windows.Forms.PictureBox pLogo;
		public System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label lMessage;
		private System.Windows.Forms.DataGridViewTextBoxColumn colNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBidderCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colState;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCriteria;
		private System.Windows.Forms.DataGridViewButtonColumn colAction;
	}
}
