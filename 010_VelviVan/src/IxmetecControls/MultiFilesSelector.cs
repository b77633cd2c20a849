using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// فرمی برای نمایش پرونده های موجود به همراه امکان انتخاب تک تک و دیدن آن ها
    /// </summary>
    public class MultiFilesSelector : Form
    {
        private TreeView Lv = null;
        private PictureBox Bx = null;
        private lImageQuickMenu Mnu = null;
        /// <summary>
        /// Set only by the close button. Closing the window any other way leaves it false, and
        /// ShowMe then returns no bytes.
        /// </summary>
        private bool Accepted = false;
        private lFlatButton BtClose = null;
        /// <summary>
        /// 
        /// فرمی برای نمایش پرونده های موجود به همراه امکان انتخاب تک تک و دیدن آن ها
        /// </summary>
        public MultiFilesSelector()
        {
            MinimumSize = new Size(700, 350);
            Size = MinimumSize;
            StartPosition = FormStartPosition.CenterScreen;
            // This constructor adds B1, BP, BN, BA and BD to the form but not BS and BO; those two
            // are cloned further down.
            Mnu = new lImageQuickMenu(this);
            Lv = new TreeView();
            Bx = new PictureBox();
            BtClose = new lFlatButton(null, null, new Size(130, 32), lInternelCommand.Colose);
            Controls.Add(Lv);
            Controls.Add(Bx);
            Controls.Add(BtClose);
            int Tp;
            Bx.SizeMode = PictureBoxSizeMode.Zoom;
            Bx.Size = new Size(250, 305);
            Bx.Location = new Point(3, 3);
            Bx.BorderStyle = BorderStyle.FixedSingle;
            // Only the picture box is anchored on all four sides, so it takes up any extra space
            // when the form grows.
            Bx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Lv.BackColor = BackColor;
            Lv.Size = new Size(290, 305);
            Lv.Location = new Point(256, 3);
            Lv.ShowRootLines = false;
            Lv.AfterSelect+=new TreeViewEventHandler(Lv_AfterSelect);
            Lv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            Tp = 3;
            // Stacks the buttons 36 pixels apart at x = 550, with tops at 3, 39, 75, 111 and 147.
            // BP, BN and B1 are hidden afterwards, leaving Add and Delete at 3 and 39.
            foreach (lFlatButton Bt in new lFlatButton[]{ Mnu.BA, Mnu.BD
                , Mnu.BP, Mnu.BN, Mnu.B1})
            {
                Bt.ImgDs = null;
                Bt.ImgEn = null;
                Bt.Size = new Size(130, 32);
                Bt.Location = new Point(550, Tp);
                Bt.BackgroundImage = null;
                Bt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                Tp += 36;
            }
            BtClose.Location = new Point(550, 275);
            BtClose.Click += new EventHandler(BtClose_Click);
            BtClose.Text = "Close";
            Mnu.BA.Text = "Add";
            Mnu.BD.Text = "Delete";
            // The Save and Open texts must be set before the cloning loop, because Clone copies
            // Text.
            Mnu.BS.Text = "Save";
            Mnu.BO.Text = "Open";
            BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Mnu.B1.Visible = false;
            Mnu.BN.Visible = false;
            Mnu.BP.Visible = false;
            Tp = 76;
            // The menu's Save and Open buttons are not on the form, so clones are added instead
            // and wired to IBt_Click, which dispatches on MyCommand. With a height of 32 they land
            // at 76 and 113.
            foreach (lFlatButton Bt in new lFlatButton[]{ Mnu.BS, Mnu.BO })
            {
                lFlatButton nBt = Bt.Clone();
                nBt.ImgDs = null;
                nBt.ImgEn = null;
                nBt.Image=null;
                nBt.BackgroundImage=null;
                Controls.Add(nBt);
                nBt.Size = BtClose.Size;
                nBt.Location = new Point(BtClose.Left, Tp);
                nBt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                nBt.Click += new EventHandler(IBt_Click);
                // The clone takes the original's place, so the Save/Open caption setters reach the
                // visible button.
                if (Bt == Mnu.BS) Mnu.BS = nBt; else Mnu.BO = nBt;
                Tp += nBt.Height + 5;
            }
            // SetCurrentItem writes to the image box, so it must be set before any file is loaded
            // or selected.
            Mnu.SetImageBox(Bx);
            Mnu.FileChanged += new EventHandler(Mnu_FileChanged);
        }

        void IBt_Click(object sender, EventArgs e)
        {
            lFlatButton Bt = (lFlatButton)sender;
            switch(Bt.MyCommand)
            {
                case lInternelCommand.Save:
                    if (Mnu.CurrentFile!=null)
                    {
                        Mnu.SaveCuurentFile();
                    }
                    break;
                case lInternelCommand.Open:
                    if (Mnu.CurrentFile!=null)
                    {
                        // Writes the bytes to a temporary location named with the file's
                        // extension, then opens it only if a location came back.
                        string FLoc = GeneralTools.SaveBytesToFile(Mnu.CurrentFile.FileData, GeneralTools.QuickSaveTempLocation(Mnu.CurrentFile.FileExtention));
                        if (!string.IsNullOrEmpty(FLoc)) GeneralTools.OpenFile(FLoc);
                    }
                    break;
            }
        }
        private void Lv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null) return;
            int Ix = e.Node.Index;
            // Clamps in case the tree has more nodes than the menu has files.
            if (Ix >= Mnu.Count) Ix = Mnu.Count - 1;
            Mnu.SetCurrentItem(Ix);
        }
        private void Mnu_FileChanged(object sender, EventArgs e)
        {
            Lv.Nodes.Clear();
            foreach (String S in Mnu.FilesNames)
            {
                Lv.Nodes.Add(S);
            }
            // Selecting the first node raises AfterSelect, which makes file 0 current.
            if (Lv.Nodes.Count > 0) Lv.SelectedNode = Lv.Nodes[0];
            Lv.Select();
        }
        /// <summary>
        /// متن دکمه بستن فرم
        /// </summary>
        public string ButtonCloseText
        {
            set
            {
                BtClose.Text = value;
            }
            get
            {
                return BtClose.Text;
            }

        }
        /// <summary>
        /// متن دکمه قبلی
        /// دکمه قبلی پرونده قرار گرفته در نمایشگر قبلی را به عنوان پرونده جاری گماشته می شود
        /// </summary>
        public string ButtonPreviousText
        {
            set
            {
                Mnu.BP.Text = value;
            }
            get
            {
                return Mnu.BP.Text;
            }

        }
        /// <summary>
        /// متن دکمه بعدی
        /// دکمه بعدی پرونده قرار گرفته در نمایشگر بعدی را به عنوان پرونده جاری گماشته می شود
        /// </summary>
        public string ButtonNextText
        {
            set
            {
                Mnu.BN.Text = value;
            }
            get
            {
                return Mnu.BN.Text;
            }

        }
        /// <summary>
        /// متن دکمه افزودن پرونده چدید
        /// میتوان یک یا چند پرونده جدیدی را به مجموعه افزود
        /// </summary>
        public string ButtonAddText
        {
            set
            {
                Mnu.BA.Text = value;
            }
            get
            {
                return Mnu.BA.Text;
            }

        }
        /// <summary>
        /// متن دکمه حذف پرونده جاری
        /// میتوان پرونده جاری را از مجموعه حذف کرد
        /// </summary>
        public string ButtonDeleteText
        {
            set
            {
                Mnu.BD.Text = value;
            }
            get
            {
                return Mnu.BD.Text;
            }

        }
        /// <summary>
        /// متن دکمه ذخیره پرونده جاری
        /// از امکان ذخیره سرونده به خارج مجموعه مطمئن شوید
        /// </summary>
        public string ButtonSaveText
        {
            set
            {
                Mnu.BS.Text = value;
            }
            get
            {
                return Mnu.BS.Text;
            }

        }
        /// <summary>
        /// متن دکمه باز کردن پرونده جاری
        /// از امکان باز کردن پرونده در درون خود برنامه با برنامه پیش فرض مطمئن شوید
        /// </summary>
        public string ButtonOpenText
        {
            set
            {
                Mnu.BO.Text = value;
            }
            get
            {
                return Mnu.BO.Text;
            }

        }
        private void BtClose_Click(object sender, EventArgs e)
        {
            Accepted = true;
            Close();
        }
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            Lv.BackColor = BackColor;
            foreach(Control Cr in new Control[]{Lv,Bx,Mnu.BP,Mnu.BN,Mnu.BD,Mnu.BA,Mnu.B1})
            {
                Cr.BackColor = BackColor;
            }
        }
        /// <summary>
        /// نمایش فرم 
        /// شما میتوانید یک مقدار Object را به آن بفرستد
        /// البته در حال حاضر فقط مقادیر تولید شده توسط این درگره قبول می شوند
        /// برای فهمیدن اینکه آیا کاربر کادر ویرایش را تائید کرده یا خیر ، از مقدار برگردانده شده باید استفاده شود
        /// </summary>
        /// <param name="_oj">مقدار جاری کادر ویرایش</param>
        /// <returns>نتیجه ویرایش واقعدادی از lReturnValue</returns>
        public lReturnValue ShowMe(byte[] _oj)
        {
            // A null value keeps whatever files the menu already holds.
            TopMost = true;
            if (_oj!=null)Mnu.SetValue(_oj);
            Accepted = false;
            ShowDialog();
            byte[] BT =null;
            // Bytes are serialized only when the dialog was accepted; otherwise the result carries
            // null.
            if (Accepted) BT = Mnu.ToBytes();
            lReturnValue RT =new lReturnValue(Accepted, BT);
            return RT;
        }
    }
}
