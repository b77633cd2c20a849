/*
 * A borderless, always-on-top popup that watches phone-line devices for incoming calls and looks
 * up each caller among active agents. It also offers buttons to open the agent card or a new POS
 * invoice. ShowMe prepares the drawing values, docks the window to a bottom corner of the screen,
 * fetches the phone-line devices and starts a timer that opens one device per tick. Each ready
 * line becomes a child PhoneControl; its IncomingCall and CallRecived events restore the window,
 * rewrite the two painted text lines and add rows to the history grid. CurAg carries the last
 * caller to the agent card and invoice buttons. Closing the form stops the timer and closes every
 * opened line.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Dalratra.Controls.Forms.FormRelatedControls;
using Dalratra.Properties;
using Dalratra.Classes;

namespace Dalratra.Controls.Forms
{
	public class FrmPhoneCallSensor : EmptyMovingForm
	{
		private bool Allowclose;
		private Color MyColor = Color.Transparent;
		private FormWindowState OldState;
		private StringFormat TFrmt = new StringFormat();
		private Font FntTxt;
		private Font FntUsr;
		private RectangleF RcTxt;
		private RectangleF RcUsr;
		/// <summary>
		/// Index of the device the next timer tick handles. It runs past Dvc.Count so that the last
		/// two ticks show a summary and then finish loading.
		/// </summary>
		private int CDv;
		private System.Collections.Generic.List<DeviceInfo> Dvc;
		private System.Windows.Forms.Timer LdTmr;
		/// <summary>
		/// Set while a tick is running, so a tick that arrives during a slow device open returns at
		/// once.
		/// </summary>
		private bool InLoadDevice;
		private System.Collections.Generic.List<PhoneControl> pLines;
		private Rectangle RndBorder;
		private Rectangle BrdBorder;
		private string Txt = "";
		private string Usr = "";
		/// <summary>
		/// Value1 holds the last caller's number. Value2 holds the matched agent ID, or is empty
		/// when no agent matched.
		/// </summary>
		private TowStringsValue CurAg;
		private bool _expaned;
		private System.ComponentModel.IContainer components;
		private XtraControls.XtrRibbon.ImageButton BtHistory;
		private XtraControls.XtrRibbon.ImageButton BtAgentCard;
		private XtraControls.XtrRibbon.ImageButton BtInvoice;
		private XtraControls.XtrRibbon.ImageButton BtClose;
		private XtraControls.XtrRibbon.ImageButton BtMinimize;
		private XtraControls.XtrGrid.xGrid Tv;
		private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
		public FrmPhoneCallSensor()
		{
			InitializeComponent();
		}

		// Пересчет параметров
		private void LocalPrepare()
		{
			AutoSetColor = false;
			MyColor = DatabaseProperties.CurrentUserColor;
			// The colors are compared by ARGB, so any fully transparent value falls back to the
			// style color, not only the named Transparent.
			if (MyColor.ToArgb() == Color.Transparent.ToArgb()) MyColor = Classes.ProgramProperties.StyleFormColor;
			// The fill rectangle sits one pixel inside the border rectangle, so the 3-pixel border
			// covers its edge.
			RndBorder = new Rectangle(1, 1, this.Width - 4, this.Height - 4);
			BrdBorder = new Rectangle(0, 0, this.Width - 2, this.Height - 2);
			Txt = Classes.ProgramLanguage.Term("Waiting incoming call");
			FntTxt = new Font(this.Font.Name, 16);
			FntUsr = new Font(this.Font.Name, 20);
			// Two full-width bands: status text from y 10 to 40 and caller text from y 45 to 105.
			RcTxt = new RectangleF(0, 10, this.Width, 30);
			RcUsr = new RectangleF(0, 45, this.Width, 60);
			TFrmt.Alignment = StringAlignment.Center;
			TFrmt.LineAlignment = StringAlignment.Center;
		}

		// Размещение окна
		private void SetLocation()
		{
			Rectangle R = Classes.SystemTools.GetScreenSize();
			// For right-to-left the form docks bottom-right, otherwise bottom-left. For example, a
			// 1920x1080 screen and a 257x190 form give (1663, 890) or (0, 890).
			if (Classes.ProgramProperties.RightToLeft == RightToLeft.Yes)
				this.Location = new Point(R.Width - this.Width, R.Height - this.Height);
			else this.Location = new Point(0, R.Height - this.Height);
		}
		// Отображение окна
		public new void ShowMe()
		{
			// LocalPrepare has to run before the form paints, because OnPaint uses the fonts and
			// rectangles it creates.
			LocalPrepare();
			OldState = Program.MainForm.WindowState;
			ShowMe(Program.MainForm);
			SetLocation();
			// Dvc must be set before StartLoadDevices, which reads its count.
			Dvc = Classes.DefineHardware.GetDevices(DeviceType.PhoneLine);
			StartLoadDevices();
		}

		// Начало загрузки устройств
		private void StartLoadDevices()
		{
			LdTmr = new Timer();
			LdTmr.Interval = 2000;
			LdTmr.Tick += LdTmr_Tick;
			LdTmr.Start();
			// With no devices the message shows at once, and the first tick, two seconds later,
			// closes the form.
			if (Dvc.Count == 0) SetTexts("Phone call sensor", "No device found!");
		}

		// Установка текстовых полей
		private void SetTexts(string Tx1, string Tx2)
		{
			Txt = Term(Tx1);
			Usr = Term(Tx2);
			this.Refresh();
		}

		// Тик таймера. Загрузка устройств
		private void LdTmr_Tick(object sender, System.EventArgs e)
		{
			if (InLoadDevice) return;
			InLoadDevice = true;
			// Trace for two devices: ticks with CDv 0 and 1 open the devices, the tick with CDv 2
			// shows the summary, and the tick with CDv 3 stops the timer.
			if (Dvc.Count == 0)
			{
				LdTmr.Stop();
				Close();
				return;
			}
			if (CDv < Dvc.Count)
			{
				string Tx = Dvc[CDv].DeviceTypeName;
				SetTexts(Classes.SpFun.IsEmpty(Tx, Dvc[CDv].DeviceType.ToString()), "Waiting incoming call");
				PhoneControl Rv = new PhoneControl(Dvc[CDv].ConnectionTo);
				if (pLines == null) pLines = new System.Collections.Generic.List<PhoneControl>();
				// Only ready lines become child controls, get their events wired and are kept in
				// pLines.
				if (Rv.DeviceReady)
				{
					if (pLines == null) pLines = new System.Collections.Generic.List<PhoneControl>();
					this.Controls.Add(Rv);
					Rv.IncomingCall += Rv_IncomingCall;
					Rv.CallRecived += Rv_CallRecived;
					Rv.Text = Classes.SpFun.IsEmpty(Dvc[CDv].DeviceTypeName, Dvc[CDv].DeviceType.ToString());
					SetTexts(Rv.Text, "is ready.");
					pLines.Add(Rv);
				}
				else
					SetTexts(Classes.SpFun.IsEmpty(Dvc[CDv].DeviceTypeName, Dvc[CDv].DeviceType.ToString()), "No device found!");

			}
			else
			{ // Финал
				// pLines is never null here when devices exist, because every earlier tick created
				// it.
				if (CDv == Dvc.Count)
				{
					if (pLines.Count > 0) SetTexts("", "is ready."); else
						SetTexts("Phone call sensor", "No device found!");
				}
				else
				{
					LdTmr.Stop();
					if (pLines.Count > 0)
					{
						// Clearing the texts here lets Rv_IncomingCall show its ringing message
						// later.
						SetTexts("", "");
					}
					else
						Close();
				}
			}
			CDv++;
			InLoadDevice = false;
		}

		// Когда сигнал определен
		private void Rv_CallRecived(Dalratra.Controls.Forms.FormRelatedControls.PhoneInfoEventArg CallInfo)
		{
			// A notification without a number is ignored.
			if (Classes.SpFun.NoText(CallInfo.PhoneNumber)) return;
			if (WindowState != FormWindowState.Normal) WindowState = FormWindowState.Normal;
			// Проверить номер
			string Ph = CallInfo.PhoneNumber.Replace("'", "''");
			Classes.TBReader Tb = Classes.SpFun.GetTBReader("Select ID,FirstName as Name from Agents where EffectiveStatus = 1 and (TelFirst = '" + Ph +
											 "' or TelMobile = '" + Ph + "' or TelMobileOther = '" + Ph + "')", DataAccessingType.Reader);
			if (Tb.Read())
			{
				CurAg.Value1 = CallInfo.PhoneNumber;
				CurAg.Value2 = Tb.GetString("ID");
				SetTexts(CallInfo.Text, Tb.GetString("Name") + " : " + CallInfo.PhoneNumber);
				AddToHistory(CallInfo.PhoneNumber, Tb.GetString("Name"));
			}
			else
			{
				// An unmatched caller leaves Value2 empty, so the agent card button opens a new
				// card prefilled with this number.
				CurAg.Value1 = CallInfo.PhoneNumber;
				CurAg.Value2 = "";
				SetTexts(CallInfo.Text, CallInfo.PhoneNumber);
				AddToHistory(CallInfo.PhoneNumber, "");
			}
		}

		// Когда звонок идет
		private void Rv_IncomingCall(object sender, EventArgs e)
		{
			if (WindowState != FormWindowState.Normal) WindowState = FormWindowState.Normal;
			// The ringing text is written only while the top line is empty.
			if (Classes.SpFun.NoText(Txt)) SetTexts(((PhoneControl)sender).Text, "is ringing...");
		}

		// Рисование элементов
		protected override void OnPaint(PaintEventArgs e)
		{
			// The rounded fill and border are drawn first and the text after. base.OnPaint runs
			// last, so Paint handlers draw on top.
			Classes.MiGraphics.FillRoundRectangle(RndBorder, e.Graphics, MyColor, MyColor, 20);
			Classes.MiGraphics.DrawRoundRectangle(BrdBorder, e.Graphics, Color.DarkSlateBlue, 25, 3);
			e.Graphics.DrawString(Txt, FntTxt, Brushes.DarkBlue, RcTxt, TFrmt);
			e.Graphics.DrawString(Usr, FntUsr,  Brushes.DarkRed, RcUsr, TFrmt);
			base.OnPaint(e);
		}

		// Событие нажатия кнопки минимум
		private void BtMinimize_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		// Событие нажатия кнопки Закрытия
		private void BtClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		// Событие выполняемое при отображении окна
		private void FrmPhoneCallSensor_FormLoaded(object sender, EventArgs e)
		{
			this.Icon = Dalratra.Classes.SpFun.ImageToIcon(Resources.Pic108);
			// AddToHistory reads cells by these column keys.
			Tv.Cols.Add("Phone", Term("Phone"), 100);
			Tv.Cols.Add("Time", Term("Time"), 100);
			Tv.Cols.Add("Name", Term("Name"), 100);
		}


		// Событие форм закрыта
		private void FrmPhoneCallSensor_FormClosed(object sender, FormClosedEventArgs e)
		{
			LdTmr.Stop();
			if (pLines != null)
			{
				// Every opened line is closed. pLines stays null if no device was ever tried.
				foreach (PhoneControl i in pLines) i.Close();
			}
		}

		// Событие кнопка Карта агентов
		private void BtAgentCard_Click(object sender, EventArgs e)
		{
			// With no matched agent, a new agent card opens with the phone as both text and
			// default. Otherwise the card for the agent ID opens.
			if (Classes.SpFun.NoText(CurAg.Value2))
			{
				object Sd = Classes.DatabaseVoids.RunCommand(ICardType.AgentsCards, "");
				if (Sd is Dalratra.Forms.DataEntry.Warehouses.AgentsCards)
				{
					Dalratra.Forms.DataEntry.Warehouses.AgentsCards Fd = (Dalratra.Forms.DataEntry.Warehouses.AgentsCards)Sd;
					Fd.TxPhone.Text = Fd.TxPhone.DefaultText = CurAg.Value1;
				}
			}
			else
			{
				Classes.DatabaseVoids.RunCommand(ICardType.AgentsCards, CurAg.Value2);
			}
		}

		// Добавить строку в историю
		private void AddToHistory(string pPhone, string pName)
		{
			// Inserting at row 0 keeps the newest call at the top.
			EvteRio.Windows.iGridLib.iGRow r = Tv.Rows.Insert(0);
			r.Cells["Phone"].Value = pPhone;
			r.Cells["Time"].Value = DateTime.Now.ToString(DatabaseProperties.TimeFormat);
			r.Cells["Name"].Value = pName;
		}

		// Событие кнопки с выпуском счета
		private void BtInvoice_Click(object sender, EventArgs e)
		{
			// Nothing happens unless the user has a POS assigned.
			if (Classes.SpFun.NoText(Classes.Statics.UserPOS)) return;
			object Sd = Classes.DatabaseVoids.RunCommand(Ribbon.CommandType.POS, Classes.Statics.UserPOS, "");
			if (!(Sd is Dalratra.Forms.DataEntry.Warehouses.POS)) return;
			Dalratra.Forms.DataEntry.Warehouses.POS Fd = (Dalratra.Forms.DataEntry.Warehouses.POS)Sd;
			Fd.DataChanged = false;
			Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(FormCommand.RecordNew, Fd);
			// Agent and notes are set as both value and default for the new record.
			// Frm_DataRecordNew then clears the defaults once the next new record starts.
			Fd.SrhAgent.Value = Fd.SrhAgent.DefaultValue = CurAg.Value2;
			Fd.TxNotes.Text = Fd.TxNotes.DefaultText = CurAg.Value1;
			Fd.DataRecordNew += Frm_DataRecordNew;
		}


		// Событие создания новой фактуры
		private void Frm_DataRecordNew(object sender, EventArgs e)
		{
			Dalratra.Forms.DataEntry.Warehouses.POS Fd = (Dalratra.Forms.DataEntry.Warehouses.POS)sender;
			Fd.SrhAgent.DefaultValue = "";
			Fd.TxNotes.DefaultText = "";
		}

		/// <summary>
		/// The expanded height of 400 reveals the history grid at y 192, and 190 hides it again. If
		/// the expanded form would pass the screen bottom it is moved up; for example, top 890 plus
		/// 400 on a 1080 screen gives a top of 680.
		/// </summary>
		private bool Expanded
		{
			get { return _expaned; }
			set
			{
				_expaned = value;
				if (_expaned)
				{
					this.Height = 400;
					BtHistory.Image = Resources.Pic111;
					if (this.Top + this.Height > Classes.SystemTools.GetScreenSize().Height)
						this.Top = Classes.SystemTools.GetScreenSize().Height - this.Height;
				}
				else
				{
					this.Height = 190;
					BtHistory.Image = Resources.Pic109;
				}
			}
		}

		// Событие кнопка выпуск истории
		private void BtHistory_Click(object sender, EventArgs e)
		{
			Expanded = !Expanded;
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.BtHistory = new Dalratra.Controls.XtraControls.XtrRibbon.ImageButton();
			this.BtAgentCard = new Dalratra.Controls.XtraControls.XtrRibbon.ImageButton();
			this.BtInvoice = new Dalratra.Controls.XtraControls.XtrRibbon.ImageButton();
			this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.ImageButton();
			this.BtMinimize = new Dalratra.Controls.XtraControls.XtrRibbon.ImageButton();
			this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
			this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BtHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BtAgentCard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BtInvoice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BtClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BtMinimize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
			this.SuspendLayout();
			// 
			// BtHistory
			// 
			this.BtHistory.BackColor = System.Drawing.Color.Transparent;
			this.BtHistory.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BtHistory.Image = Dalratra.Properties.Resources.Pic109;
			this.BtHistory.Location = new System.Drawing.Point(12, 110);
			this.BtHistory.Name = "BtHistory";
			this.BtHistory.Size = new System.Drawing.Size(68, 68);
			this.BtHistory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.BtHistory.TabIndex = 1;
			this.BtHistory.TabStop = false;
			this.BtHistory.Click += new System.EventHandler(this.BtHistory_Click);
			// 
			// BtAgentCard
			// 
			this.BtAgentCard.BackColor = System.Drawing.Color.Transparent;
			this.BtAgentCard.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BtAgentCard.Image = Dalratra.Properties.Resources.Pic043;
			this.BtAgentCard.Location = new System.Drawing.Point(94, 110);
			this.BtAgentCard.Name = "BtAgentCard";
			this.BtAgentCard.Size = new System.Drawing.Size(68, 68);
			this.BtAgentCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.BtAgentCard.TabIndex = 1;
			this.BtAgentCard.TabStop = false;
			this.BtAgentCard.Click += new System.EventHandler(this.BtAgentCard_Click);
			// 
			// BtInvoice
			// 
			this.BtInvoice.BackColor = System.Drawing.Color.Transparent;
			this.BtInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BtInvoice.Image = Dalratra.Properties.Resources.Bills;
			this.BtInvoice.Location = new System.Drawing.Point(176, 110);
			this.BtInvoice.Name = "BtInvoice";
			this.BtInvoice.Size = new System.Drawing.Size(68, 68);
			this.BtInvoice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.BtInvoice.TabIndex = 1;
			this.BtInvoice.TabStop = false;
			this.BtInvoice.Click += new System.EventHandler(this.BtInvoice_Click);
			// 
			// BtClose
			// 
			this.BtClose.BackColor = System.Drawing.Color.Transparent;
			this.BtClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BtClose.Image = Dalratra.Properties.Resources.Pic110;
			this.BtClose.Location = new System.Drawing.Point(210, 12);
			this.BtClose.Name = "BtClose";
			this.BtClose.Size = new System.Drawing.Size(36, 36);
			this.BtClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.BtClose.TabIndex = 1;
			this.BtClose.TabStop = false;
			this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
			// 
			// BtMinimize
			// 
			this.BtMinimize.BackColor = System.Drawing.Color.Transparent;
			this.BtMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BtMinimize.Image = Dalratra.Properties.Resources.Pic051;
			this.BtMinimize.Location = new System.Drawing.Point(12, 12);
			this.BtMinimize.Name = "BtMinimize";
			this.BtMinimize.Size = new System.Drawing.Size(36, 36);
			this.BtMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.BtMinimize.TabIndex = 1;
			this.BtMinimize.TabStop = false;
			this.BtMinimize.Click += new System.EventHandler(this.BtMinimize_Click);
			// 
			// Tv
			// 
			this.Tv.AllowUserToSortData = true;
			this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched3D;
			this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
			this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
			this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Tv.Header.Height = 20;
			this.Tv.Location = new System.Drawing.Point(2, 192);
			this.Tv.Name = "Tv";
			this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
			this.Tv.Size = new System.Drawing.Size(253, 206);
			this.Tv.TabIndex = 2;
			this.Tv.TreeCol = null;
			this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
			this.Tv.UseProgramStyle = true;
			this.Tv.WindowKey = "";
			this.Tv.Word = "";
			// 
			// FrmPhoneCallSensor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.ClientSize = new System.Drawing.Size(257, 190);
			this.Controls.Add(this.Tv);
			this.Controls.Add(this.BtHistory);
			this.Controls.Add(this.BtInvoice);
			this.Controls.Add(this.BtClose);
			this.Controls.Add(this.BtMinimize);
			this.Controls.Add(this.BtAgentCard);
			this.Font = new System.Drawing.Font("Arial", 8.5F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPhoneCallSensor";
			this.ShowInTaskbar = true;
			this.Text = "Xtra @ GarveTra";
			this.TopMost = true;
			this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPhoneCallSensor_FormClosed);
			this.FormLoaded += new System.EventHandler(this.FrmPhoneCallSensor_FormLoaded);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BtHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BtAgentCard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BtInvoice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BtClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BtMinimize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
