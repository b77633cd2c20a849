/*
 * Base data-entry form built on ObdavoForm: a docked panel fills the client area, and input
 * controls placed inside it are validated by DataNotReady, which walks the control tree and flags
 * the first required field left empty with an error icon that a background thread clears after
 * three seconds. The constructor builds the components, prepares language and tab-view
 * registration, and, once the program has loaded, decides whether the form runs inside the main
 * MDI form. Clicking the panel raises SomethingHapend through ReCallActivation, and the context
 * menu gets an entry that closes the form. Extra named values for the form are collected in
 * OtherValues through AddSpecialValue.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.EnterData;
using System.Windows.Forms;
using Dalratra.Controls.VSControls;

namespace Dalratra.Controls.Forms
{
    public class ObdavoRibbonForm : ObdavoForm
    {
        public string CurrentGuide = "";
        System.Threading.Thread MyThead = null;
        /// <summary>
        /// التحقق من أن أي خانة تحتوي على بيان
        /// </summary>
        /// <returns>صحيح إذا وجد خانة خالية</returns>
        public bool DataNotReady()
        {
            // Negates CheckDataEntry, so true means a required field was found empty or a grid was
            // not ready, and the offending control has already been flagged.
            return !this.CheckDataEntry(this);
        }
        public List<ThreeStringsAndType> OtherValues = new List<ThreeStringsAndType>();
        public void AddSpecialValue(string Trm, string SourceFunction)
        {
            // Shorthand with no related control and the Text type.
            AddSpecialValue(Trm, SourceFunction, "", ValueColType.Text);
        }
        public void AddSpecialValue(string Trm, string SourceFunction, string RelatedControl, ValueColType Tp)
        {
            ThreeStringsAndType t = new ThreeStringsAndType();
            t.Value1 = Trm;
            t.Value2 = SourceFunction;
            t.Type = Tp;
            t.Value3 = RelatedControl;
            // Entries are appended without any duplicate check, so adding the same term twice
            // stores it twice.
            OtherValues.Add(t);
        }
        public int LoadCurrenId = 0;
        public string LoadCurrentGuide = "";
        public System.Drawing.Color LoadedStyleBackColor
        {
            // Reads the background colour from the paint information of obdavoPanel1 on the form
            // returned by FindForm.
            get { return ((ObdavoRibbonForm)this.FindForm()).obdavoPanel1.PaintInformation.BackgroundGlyph.BackgroundColor; }
        }
        public event EventHandler SomethingHapend;
        private bool _autoSetSize = true;
        /// <summary>
        /// شاشة فارغة لإضافة أي أدوات عليها
        /// </summary>
        public Ribbon.ObdavoPanel obdavoPanel1;
        public ErrorProvider Errp;
        private ToolTip Tlp;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// فحص النماذج المدخلة للتأكد من أنها لا تحتوي أي بيان خالي
        /// </summary>
        /// <param name="MCr">التحكم الأب</param>
        /// <returns></returns>
        private bool CheckDataEntry(Control MCr)
        {
            // Depth-first walk: each child is checked by its exact type name, then its own
            // children are checked, and the first failure stops the whole walk with false.
            foreach (Control item in MCr.Controls)
            {
                // Matching on the type name means a subclass of these input controls with a
                // different name is not checked here, only searched for children.
                switch (item.GetType().Name)
                {
                    case "EnterTextData":
                        if (((EnterTextData)item).IsNeeded && ((EnterTextData)item).Value.Length == 0)
                        {
                            ShowError(item);
                            return false;
                        }
                        break;
                    case "EnterNumberData":
                        // A required number field counts as empty when it is 0, e.g. a needed
                        // EnterNumberData holding 0 fails validation.
                        if (((EnterNumberData)item).IsNeeded && ((EnterNumberData)item).Number == 0)
                        {
                            ShowError(item);
                            return false;
                        }
                        break;
                    case "EnterBySearch":
                        if (((EnterBySearch)item).IsNeeded && ((EnterBySearch)item).Value.Length == 0)
                        {
                            ShowError(item);
                            return false;
                        }
                        break;
                    case "EnterDataGrid":
                        if (!((EnterDataGrid)item).ReadyToSave)
                        {
                            // A grid that is not ready gets a three-second tooltip instead of an
                            // error icon, and no clearing thread is started.
                            ShowTip(item, Translator.Term("يجب تصحيح السجلات لتكون جاهزة للحفظ"));
                            return false;
                        }
                        break;
                    default:
                        break;
                }
                // Recursion reaches inputs nested in containers, such as those placed inside
                // obdavoPanel1.
                if (!CheckDataEntry(item))
                    return false;
            }
            return true;
        }
        public ObdavoRibbonForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent: PrepreThis uses Tlp, and the handlers below need
            // obdavoPanel1.
            PrepreThis();
            LoadMyMDI();
            SomethingHapend += new EventHandler(ObdavoRibbonForm_SomethingHapend);
            // Any click on the panel goes through ReCallActivation, which raises SomethingHapend;
            // the empty handler subscribed above keeps that event non-null.
            obdavoPanel1.Click += new EventHandler(obdavoPanel1_Click);
            this.Load += new EventHandler(ObdavoRibbonForm_Load);
            // Adds a close entry to the inherited context menu; its click closes this form.
            ObdavoToolStripItem btn = MyCont.AddButton("إغلاق النموذج", "CloseForm");
            btn.Click += new EventHandler(ObdavoRibbonForm_Click);
        }

        void ObdavoRibbonForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void obdavoPanel1_Click(object sender, EventArgs e)
        {
            this.ReCallActivation();
        }
        public void ReCallActivation()
        {
            SomethingHapend(this, new EventArgs());
        }
        void ObdavoRibbonForm_SomethingHapend(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// تثبيت الحجم الحالي للنافذة كحد أدنى عند تحميلها
        /// </summary>
        public bool AutoSetSize
        {
            get { return _autoSetSize; }
            set { _autoSetSize = value; }
        }

        void ObdavoRibbonForm_Load(object sender, System.EventArgs e)
        {
            if (!ProgramProperties.ProgramLoaded)
                return;
            if (_autoSetSize)
                this.MinimumSize = this.Size;
        }
        /// <summary>
        /// تحديد نظام العرض خارج Mdi أم لا
        /// </summary>
        void LoadMyMDI()
        {
            if (!ProgramProperties.ProgramLoaded)
                return;
            // When free windows are chosen, the form is kept out of any MDI parent.
            if (ProgramProperties.FreeWindowsType)
            {
                MdiParent = null;
            }
            else
            {
                if (IsMdiContainer)
                    this.MdiParent = Program.MainForm;
            }
        }
        /// <summary>
        /// إغلاق هذا النموذج
        /// </summary>
        internal void CloseThis()
        {
            this.Close();
        }
        private void ThreadWork()
        {
            try
            {
                // The error icon stays for 3 seconds, then ClearErrorIcon clears it on the UI thread;
                // exceptions from Invoke, such as when the form is already closed, are swallowed.
                System.Threading.Thread.Sleep(3000);
                this.Invoke(new MethodInvoker(ClearErrorIcon));
            }
            catch { }
        }
        /// <summary>
        /// عرض رسالة خطأ على العنصر التي تحققت منه الدالة CheckDataEntry
        /// </summary>
        /// <param name="Fr">العنصر الذي به خطأ</param>
        public void ShowError(Elegant.Ui.Control Fr)
        {
            Errp.SetError(Fr, "هذا البيان مطلوب");
            // Each call starts its own background thread, so the process can exit without waiting
            // for the three-second delay.
            MyThead = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadWork));
            MyThead.IsBackground = true;
            MyThead.Start();
        }
        /// <summary>
        /// عرض رسالة خطأ على العنصر التي تحققت منه الدالة CheckDataEntry
        /// </summary>
        /// <param name="Fr">العنصر الذي به خطأ</param>
        public void ShowError(Control Fr)
        {
            // CheckDataEntry passes a Control, so this is the overload it uses.
            Errp.SetError(Fr, "هذا البيان مطلوب");
            MyThead = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadWork));
            MyThead.IsBackground = true;
            MyThead.Start();
        }
        private void PrepreThis()
        {
            Tlp.ToolTipTitle = Translator.Term("معلومات");
            Voids.PrepareForLanguage(this.MyCont);
            // Registers this form with DatabaseVoids.AddTabViewItem during construction, before
            // the form is shown.
            DatabaseVoids.AddTabViewItem(this);
        }
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.obdavoPanel1 = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.Errp = new System.Windows.Forms.ErrorProvider(this.components);
            this.Tlp = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoPanel1.Id = Dalratra.Controls.Ribbon.RibbonTabType.MainTab;
            this.obdavoPanel1.Location = new System.Drawing.Point(0, 0);
            this.obdavoPanel1.Name = "obdavoPanel1";
            this.obdavoPanel1.Size = new System.Drawing.Size(395, 366);
            this.obdavoPanel1.TabIndex = 0;
            this.obdavoPanel1.Text = "obdavoPanel1";
            // 
            // Errp
            // 
            this.Errp.ContainerControl = this;
            // 
            // Tlp
            // 
            this.Tlp.StripAmpersands = true;
            this.Tlp.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // ObdavoRibbonForm
            // 
            this.ClientSize = new System.Drawing.Size(395, 366);
            this.Controls.Add(this.obdavoPanel1);
            this.Name = "ObdavoRibbonForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.RightToLeftChanged += new System.EventHandler(this.ObdavoRibbonForm_RightToLeftChanged);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private string _frmTp = "";
        public string MyType
        {
            get
            {
                // Falls back to Name, which InitializeComponent sets to "ObdavoRibbonForm", when
                // no type was assigned.
                if (_frmTp.Length > 0)
                    return _frmTp;
                else
                    return this.Name;
            }
            set
            {
                _frmTp = value;
            }
        }
        #region ErrorProvider عرض رسائل التنبيه لأي خانة

        /// <summary>
        /// عرض تنبيه عند هذا العنصر الذي ستحدده
        /// </summary>
        /// <param name="Cr">العنصر الذي تريد عرض التنبيه له</param>
        /// <param name="Stmnt">التنويه</param>
        public void ShowTip(Control Cr, string Stmnt)
        {
            Tlp.Show(Stmnt, Cr, 3000);
        }
        private void ClearErrorIcon()
        {
            // Clear removes every error set on the provider, not only the one from the latest
            // ShowError call.
            Errp.Clear();
        }

        void ObdavoRibbonForm_RightToLeftChanged(object sender, EventArgs e)
        {
            // Keeps the error icons on the side that matches the form's reading direction.
            Errp.RightToLeft = this.RightToLeft == System.Windows.Forms.RightToLeft.Yes;
        }

        #endregion
    }
}
