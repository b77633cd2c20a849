/*
 * Shows a report grid in a dialog through an embedded FastPreview control. PrintThis stores the
 * grid, attaches a handler to the preview's Ready event and opens the dialog. When Ready fires,
 * RunDefaultTemplate raises BeforeFastPreview, prepares the preview with the grid on the first run
 * only, then loads the general template with FooterPreviewData. ConditionInfo is a separate value
 * type that groups a field's name, text, value type, level and card type with a search condition.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.ViewData;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports.Controls
{
    public class FrmFastPrint : Dalratra.Controls.Forms.XtrCloseForm
    {

        /// <summary>
        /// Starts true and is cleared after the first PrepareForReport call, so later runs only
        /// reload the template.
        /// </summary>
        private bool FrstTemplateSelect = true;
        public StringAndObjectCollection FooterPreviewData;
        internal event EventHandler BeforeFastPreview;


        private ObdavoReportGrid eTv = null;

        private string RpName = "";
        private StringAndObjectCollection LPrt = null;

        private IContainer components = null;
        private Dalratra.Controls.Report.ForFastReport.FastPreview Fv;
        #region Constructors

        public FrmFastPrint()
        {
            InitializeComponent();
        }

        #endregion

        #region Class Methods

        #region Load (do not change)
        private void RunDefaultTemplate()
        {
            // Subscribers run before FooterPreviewData is read below. They receive null for both
            // the sender and the event arguments.
            if(BeforeFastPreview != null)
                BeforeFastPreview(null, null);
            if (FrstTemplateSelect)
            {
                Fv.PrepareForReport(eTv, Text);
                FrstTemplateSelect = false;
            }
            Fv.LoadGeneralTemplate(FooterPreviewData);
        }


        /// <summary>
        /// The grid is stored before the handler is attached because RunDefaultTemplate reads eTv
        /// when Ready fires.
        /// </summary>
        public void PrintThis(ObdavoReportGrid _eTv,string _RpName)
        {
            eTv = _eTv;
            RpName = _RpName;
            Fv.Ready += new EventHandler(Fv_Ready);
            ShowMeAsDialog();
        }

        void Fv_Ready(object sender, EventArgs e)
        {
            Fv.FieldKeyIsText = true;
            RunDefaultTemplate();
        }

        #endregion


        # endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Fv = new Dalratra.Controls.Report.ForFastReport.FastPreview();
            ((ISupportInitialize)Errp).BeginInit();
            SuspendLayout();
            // 
            // BtClose
            // 
            BtClose.Location = new Point(574, 477);
            // 
            // Fv
            // 
            Fv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Fv.Location = new Point(5, 5);
            Fv.Name = "";
            Fv.ReadyForLoad = true;
            Fv.Size = new Size(679, 464);
            Fv.TabIndex = 1;
            Fv.Text = "";
            // 
            // FrmFastPrint
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(690, 515);
            Controls.Add(Fv);
            Font = new Font("", 8.5F);
            Name = "";
            Text = "";
            Word = "";
            Controls.SetChildIndex(Fv, 0);
            Controls.SetChildIndex(BtClose, 0);
            ((ISupportInitialize)Errp).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }


    #region ConditionInfo
    public struct ConditionInfo
    {
        public string FldName;
        public ValueType ValueType;
        public string Text;
        public byte Level;
        public int Index;
        public int MainIndex;
        public ICardType CardType;
        public string SearchCondition;
        public string Text01;
        /// <summary>
        /// Index and MainIndex start at 0 and Text01 starts empty, so every field of the struct is
        /// assigned.
        /// </summary>
        public ConditionInfo(string FldID, string FldText, ValueType FldType, byte Lvl, ICardType Ctp, string SrhCndt)
        {

            FldName = FldID; 
            Text = FldText;
            ValueType = FldType;
            Level = Lvl;
            CardType = Ctp;
            Text01 = ""; Index= MainIndex=0;
            SearchCondition = SrhCndt;
        }//ConditionInfo
    }
    #endregion




}//namespace
