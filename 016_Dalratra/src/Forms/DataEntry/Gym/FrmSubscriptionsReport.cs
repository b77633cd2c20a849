/*
 * Builds a gym subscriptions report on the FinalReport base form. The FormReady handler defines
 * the grid columns. The ReportWillBeLoadInThread handler runs a query against the subscriptions
 * table and adds one grid row per result row. The SQL comes from MyStatement, which reads the
 * table name from GymProperties.SubscriptionsContract, applies the base form's date condition, and
 * keeps only rows whose Kind matches one of two translated terms. LoadData writes cells by the
 * column keys that FormReady creates, so the two lists must stay in step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.DataEntry.Gym
{
	public partial class FrmSubscriptionsReport : FinalReport
	{
		private System.ComponentModel.IContainer components = null;

		//FrmSubscriptionsReport
		public FrmSubscriptionsReport()
		{
			InitializeComponent();
		}
		#region layout
		#region Events
		private void FrmSubscriptionsReport_FormReady(object sender, EventArgs e)
		{
			// Clearing first leaves only the columns added below, each keyed by its first
			// argument.
			iGDetails.Details.Cols.Clear();

			AddField("Index", "Index", true);

			AddField("Name", "Name", true);
            AddField("EmployeeName", "اسم المندوب", true);
            AddField("AddResidencyController", "توصيه مندوب", true);
            AddField("FollowupControllerName", "FollowupControllerName", true);

			// Date columns use the shared date format, and BillAmount uses the shared values
			// format.
			AddField("Date", "التاريخ",true, DatabaseProperties.DateFormat);
			AddField("FinishDate", "تاريخ الانتهاء", true, DatabaseProperties.DateFormat);
            AddField("BillAmount", "السعر المستحق", true, DatabaseProperties.ValuesFormat);
            AddField("Kind", "Kind",true);

            iGDetails.Details.GroupBox.Visible = true;

        }
        #endregion
        #endregion
        #region Method
        private string MyStatement
        {
            get
            {
                string myCont = GymProperties.SubscriptionsContract;
                // An empty table name yields an empty statement, which RpDate treats as no data.
                if (myCont.NoText()) return "";

                // Closing brackets are doubled so the name stays one bracketed identifier, for
                // example Sub]s becomes [Sub]]s].
                string source = @"[" + myCont.Replace("]", "]]") + @"] Where [Back] = False";

                string mydate = GetDateCondition("Date");

                // Parentheses keep any Or inside the date condition grouped under the And.
                if (mydate.Length > 0)
                    source = source + " And (" + mydate + ")";

                // Single quotes are doubled inside the literals, and a null term becomes empty.
                // ResidencyController and DUser get the aliases that LoadData reads.
                return
                    @"Select * From (Select [Name], [Date], [FinishDate], [BillAmount], [AddResidencyController], [ResidencyController] As [ResidencyController2], [DUser] As [UserCode2], Iif([Kind] = N'" + (Term("اشتراك") ?? "").Replace("'", "''") + @"' Or [Kind] = N'" + (Term("تجديد") ?? "").Replace("'", "''") + @"', 1, 0) As [IsContract] From " + source + @") As C Where C.[IsContract] = 1 Order By C.[Date] Desc";
            }
        }

        private DataTable RpDate()
        {
            string st = MyStatement;
            // Returning null makes LoadData add no rows when no table is configured.
            if (st.NoText()) return null;

            DataTable dt;

            dt = SpFun.GetTable(MyStatement,  DataAccessingType.AccessDatabaseTable);

            return dt;
        }

        private void LoadData()
        {
            DataTable dt = RpDate();
            if (dt == null) return;

            for (int u = 0; u < dt.Rows.Count; u++)
            {
                iGRow gRow = iGDetails.Details.Rows.Add();

                // Index is 1-based, so result row u = 0 shows 1.
                gRow.Cells["Index"].Value = u + 1;
                gRow.Cells["Date"].Value = dt.Rows[u]["Date"];
                gRow.Cells["Name"].Value = dt.Rows[u]["Name"];
                // Grid keys differ from source fields: EmployeeName shows AddResidencyController,
                // AddResidencyController shows ResidencyController, and FollowupControllerName
                // shows DUser.
                gRow.Cells["EmployeeName"].Value = dt.Rows[u]["AddResidencyController"];
                gRow.Cells["AddResidencyController"].Value = dt.Rows[u]["ResidencyController2"];
                gRow.Cells["FollowupControllerName"].Value = dt.Rows[u]["UserCode2"];
                gRow.Cells["FinishDate"].Value = dt.Rows[u]["FinishDate"];
                gRow.Cells["BillAmount"].Value = dt.Rows[u]["BillAmount"];

            }
        }

        private void FrmSubscriptionsReport_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
            LoadData();
        }
#endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, and then the base form
            // disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Size = new System.Drawing.Size(286, 278);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 154);
            this.GBx.Size = new System.Drawing.Size(868, 626);
            // 
            // TbConditions
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 26);
            // 
            // FrmSubscriptionsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 780);
            this.Name = "FrmSubscriptionsReport";
            this.Text = "FrmSubscriptionsReport";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.Word = "Subscriptions";
            this.ReportWillBeLoadInThread += new System.EventHandler(this.FrmSubscriptionsReport_ReportWillBeLoadInThread);
            this.FormReady += new System.EventHandler(this.FrmSubscriptionsReport_FormReady);
            this.Controls.SetChildIndex(this.GBx, 0);
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
