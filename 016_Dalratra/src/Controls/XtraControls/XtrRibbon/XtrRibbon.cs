/*
 * Provides ribbon-style button containers: a toggle button holding an untranslated word, a
 * bordered panel of buttons whose size and font can be loaded from and saved to the settings
 * store, and a plain scrolling list of buttons. Buttons given a custom colour are created as
 * standard WinForms buttons so that the colour applies; otherwise they are Elegant.Ui buttons.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Elegant.Ui;
using Dalratra.Controls.EnterDataXtra;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Controls.XtraControls.XtrRibbon
{
    public class XtrToggleButton : ToggleButton
    {
        #region Variable Declarations
            string wrd = "";
            public bool IsVisible = true;
        #endregion
        #region Property Definitions
            /// <summary>
            /// Setting the word also shows it as the raw text; PrepareMe later replaces that text
            /// with its translation.
            /// </summary>
            public string Word
            {
                get
                { 
                    return wrd;
                }
                set
                {
                    wrd = value;
                    Text = wrd;
                }
            }
        #endregion
        #region button Functions
            public void PrepareMe()
            {
                Text = Translator.Translate(wrd);
            }
        #endregion
    }

    /// <summary>
    /// Scrolling panel of buttons. When SaveValue is set, PrepareMe loads the default button size
    /// and the panel font from the settings store for the containing form, and SaveStyle writes
    /// them back.
    /// </summary>
    public class XtrButtonsGroup : FlowLayoutPanel
    {
        #region Variable Declarations
        string _saveValue = "";
        public Size DefaultButtonSize;
        public Font DefaultButtonFont;
        #endregion
        #region Form Constructors
            public XtrButtonsGroup()
            {
                DefaultButtonSize = new Size(100, 75);
                BorderStyle = BorderStyle.FixedSingle;
                AutoScroll = true;
            }
        #endregion
        #region Property Defines
            public string SaveValue
            {
                get
                {
                    return _saveValue;
                }
                set
                {
                    _saveValue = value;
                }
            }
        #endregion


        #region Button List Functions
            /// <summary>
            /// A standard WinForms button is used only when BckColor is set and differs from the
            /// panel's own colour, so that the custom colour is applied. Otherwise an Elegant.Ui
            /// button keeps the theme look.
            /// </summary>
            public Control AddButton(string Ky, string Txt,Color BckColor )
            {
                Control bt;

                if (BckColor != Color.Empty && BckColor != this.BackColor)
                     bt = new System.Windows.Forms.Button();
                else
                    bt = new Elegant.Ui.Button();
                
                bt.TabStop = false;
                    
                bt.Name = Ky;
                bt.Size = DefaultButtonSize;
                bt.Text = Txt;
                if (BckColor != Color.Empty && BckColor != this.BackColor)
                {
                    bt.BackColor = BckColor;
                }
                Controls.Add(bt);

                bt.Click += XtrButtonsGroup_Click;

                return bt;
            }

            void XtrButtonsGroup_Click(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Doubles single quotes so that a value can be placed inside a quoted SQL literal. A
            /// null value is returned as null.
            /// </summary>
            static string SqlSafe(string Vl)
            {
                return Vl == null ? Vl : Vl.Replace("'", "''");
            }

            /// <summary>
            /// Does nothing while SaveValue is empty. Otherwise it needs the panel to be inside a
            /// form, because the form's Name selects the settings rows.
            /// </summary>
            public void PrepareMe()
            { 
                if (_saveValue.Length > 0)
                {
                    string FormName = FindForm().Name;

                    string Btns = SpFun.GetString("SELECT ICN FROM FORM_ICON WHERE (ENV = '"+SqlSafe(FormName)+"' AND ICN LIKE '%"+SqlSafe(_saveValue)+"%')", DataAccessingType.Settings);
                    // The first two semicolon-separated fields, when present, are read as the
                    // default button width and height.
                    string[] Sizes = Btns.Split(new char[]{ ';' });

                    if (Sizes.Length > 1)
                    {
                        DefaultButtonSize = new Size((int)EnCoding.Val(Sizes[0]), (int)EnCoding.Val(Sizes[1]));
                    }

                    string[] BtFont = SpFun.GetString("SELECT ICN FROM FORM_ICON WHERE (ENV = '" + SqlSafe(FormName) + "' AND ICN LIKE '%" + SqlSafe(_saveValue) + "%')", DataAccessingType.Settings).Split(new char[] { ';' });
                    // With four or more fields, they are read as font name, size, bold flag and
                    // italic flag; a flag above zero turns that style on. For example,
                    // "Tahoma;9;1;0" gives Tahoma 9pt bold. The font is applied to the panel
                    // itself.
                    if (BtFont.Length > 3)
                    {
                        FontStyle fs = FontStyle.Regular;
                        bool h = false;
                        bool i = false;
                        i = EnCoding.Val(BtFont[2]) > 0;
                        h = EnCoding.Val(BtFont[3]) > 0;

                        if (i && h) fs = FontStyle.Bold | FontStyle.Italic;
                        else if (i) fs = FontStyle.Bold;
                        else if (h) fs = FontStyle.Italic;

                        Font = new Font(BtFont[0], (float)EnCoding.Val(BtFont[1]), fs);
                    }

                }
            }

            /// <summary>
            /// Saves the size as width;height and the font as name;size;bold;italic, with each flag
            /// written as 0 or 1. When CustomsAreSame is false, the USR command is used and the
            /// user is added to the WHERE text.
            /// </summary>
            internal void SaveStyle(string FormName, string ForUser,bool CustomsAreSame)
            {
                if (SaveValue.Length > 0)
                {
                    SpFun.InsertValues(52, "UPD" + (CustomsAreSame ? "" : "USR") + "DIFProperty", "WHERE ENV=" + "" + SqlSafe(FormName) + "" + " and obj =" + "" + SqlSafe(_saveValue) + "" + "" + (CustomsAreSame ? "" : " and User=" + "" + SqlSafe(ForUser) + "") + "" + "" + DefaultButtonSize.Width.ToString() + "" + ";" + DefaultButtonSize.Height.ToString() + "" + "", true);
                    SpFun.InsertValues(52, "UPD" + (CustomsAreSame ? "" : "USR") + "DIFProperty", "WHERE ENV=" + "" + SqlSafe(FormName) + "" + " and obj =" + "" + SqlSafe(_saveValue) + "" + "" + (CustomsAreSame ? "" : " and User=" + "" + SqlSafe(ForUser) + "") + "" + "" + Font.Name + "" + ";" + Font.Size.ToString() + "" + ";" + Convert.ToByte(Font.Bold).ToString() + ";" + Convert.ToByte(Font.Italic).ToString() + "" + "", true);
                }
            }
        #endregion
    }

    /// <summary>
    /// Transparent, scrolling panel that holds buttons of a given size.
    /// </summary>
    public class XtrButtonsList : FlowLayoutPanel
    {
        public XtrButtonsList()
        {
            BackColor = Color.Transparent;
            AutoScroll = true;
        }

        public Control AddButton(string BName,string BText,int Wdth,int Hgt,Color FrClr)
        {
            Control c;

            // An empty or black fore colour keeps the Elegant.Ui button. Any other colour uses a
            // WinForms button so that the colour is applied.
            if (FrClr == Color.Empty || FrClr == Color.Black)
                c = new Elegant.Ui.Button();
            else
            {
                c = new System.Windows.Forms.Button();
                c.ForeColor = FrClr;
            }
            
            c.Size = new Size(Wdth, Hgt);

            Controls.Add(c);

            return c;
        }

        public void Clear()
        {
            Controls.Clear();
        }
    }

}
