/*
 * Wraps a DropDown around a PopupMenu of buttons and nested drop-downs that are built at run time
 * with the AddButton overloads and AddPopup. The control starts disabled, and every AddButton
 * overload enables it. RemoveControls and PrepareMe recompute Enabled from the item count. Word
 * holds the untranslated caption, which PrepareMe passes through ProgramLanguage.Term, optionally
 * also translating the child items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elegant.Ui;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Properties;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using System.Data;
using EvteRio.Windows.iGridLib;
using Control = System.Windows.Forms.Control;
using Button = Elegant.Ui.Button;
using CommandType = Dalratra.Controls.Ribbon.CommandType;



namespace Dalratra.Controls.GenaralControls
{
    public class SpDropDown : DropDown
    {
        public bool IsVisible;
        private string wrd;
        
        private bool _prepareChildItems;
        private  PopupMenu Pop;
        /// <summary>
        /// When false, RemoveControls leaves Enabled unchanged; PrepareMe does not check it.
        /// </summary>
        public bool ChangeEnable;
        public bool PrepareChildItems
        {
            get { return _prepareChildItems; }
            set { _prepareChildItems = value; }
        }
        /// <summary>
        /// Setting Word also shows it untranslated as Text until PrepareMe replaces it with the
        /// translated term.
        /// </summary>
        public string Word
        {
            get { return wrd; }
            set
            {
                wrd = value;
                base.Text = wrd;
            }
        }
        public SpDropDown()
        {
            IsVisible = false;
            wrd = "";
            _prepareChildItems = false;
            ChangeEnable = true;
            Pop = new PopupMenu();
            base.Popup = Pop;
            // Stays disabled until an AddButton overload adds an item.
            this.Enabled = false;
        }
        public Control AddButton(string BName, string Txt)
        {
            return AddButton(BName, "", Txt);            
        }
        /// <summary>
        /// Adds a plain button into the popup of the nested drop-down named MainB, or into the root
        /// popup when MainB is empty or matches no nested drop-down.
        /// </summary>
        public Control AddButton(string BName, string MainB, string Txt)
        {
            Button Bt = new Button();
            Bt.Text = Txt;
            Bt.Name = BName;
            Bt.TextAlign =ContentAlignment.MiddleCenter;
            Bt.RightToLeft = this.RightToLeft;
            GetPopup(MainB).Items.Add(Bt);
            this.Enabled = true;
            return Bt;
        }
        /// <summary>
        /// The nested drop-down starts disabled like any new SpDropDown; passing its name as MainB
        /// to AddButton puts buttons into its popup.
        /// </summary>
        public SpDropDown AddPopup(string BName, string Txt)
        {
            SpDropDown Bt = new SpDropDown();
            Bt.Name = BName;
            Bt.Text = Txt;
            Pop.Items.Add(Bt);
            return Bt;
        }
        /// <summary>
        /// The name match is case-insensitive and only checks direct DropDown items of the root
        /// popup, casting the match's Popup to PopupMenu.
        /// </summary>
        private PopupMenu GetPopup(string ImName)
        {
            if (!SpFun.NoText(ImName))
            {
                foreach (Control pxc in Pop.Items)
                {
                    if (pxc is DropDown)
                    {
                        if (pxc.Name.ToLowerInvariant() == ImName.ToLowerInvariant())
                            return (PopupMenu)((DropDown)pxc).Popup;
                    }
                }                
            }
            return Pop;
        }
        public Control  AddButton(string BName, string Txt, int Idx, Object Tg)
        {
            return AddButton(BName, Txt, Idx, Tg, null);
        }
       

        public Control AddButton(string BName, string Txt, int Idx, Object Tg, Image Img)
        {
            return AddButton(BName, Txt, Idx, Tg, Img, "", CommandType.None);
        }
        public void Remove(Control Cr)
        {
            Pop.Items.Remove(Cr);
        }
        public Control AddButton(string BName, string Trm, int Idx, Object Tg, Image Img, string Cmd, CommandType CmdTp)
        {
            return AddButton(BName, Trm, Idx, Tg, Img, Cmd, CmdTp, true);
        }
        /// <summary>
        /// With IsText the caption is translated through ProgramLanguage.Term while Word keeps the
        /// key; a negative Idx appends, and any other value inserts the button at Idx.
        /// </summary>
        public Control AddButton(string BName, string Trm, int Idx, Object Tg, Image Img, string Cmd, CommandType CmdTp,bool IsText)
        {
            
            ObdavoButton Bt = new ObdavoButton();
            Bt.Word = Trm; 
            if(IsText)Bt.Text = ProgramLanguage.Term(Trm); else Bt.Text = Trm;
            Bt.Tag = Tg;
            Bt.Name = BName;            
            Bt.DefaultLargeImage = Bt.DefaultSmallImage = Img;
            Bt.TextAlign = ContentAlignment.MiddleCenter;
            Bt.RightToLeft = this.RightToLeft;
            if (Bt != null)
            {
                Bt.MyCommand = Cmd;
                Bt.CommandType = CmdTp;
            }
            if (Idx < 0) Pop.Items.Add(Bt); else Pop.Items.Insert(Idx, Bt);
            this.Enabled = true;
            return Bt;
        }

        /// <summary>
        /// Clear leaves Enabled unchanged.
        /// </summary>
        public void Clear()
        {
            Pop.Items.Clear();
        }
        /// <summary>
        /// Removes every item whose Tag has text; the index only advances when an item is kept,
        /// since RemoveAt shifts later items down. E.g. tags ("a", null, "b") remove index 0, keep
        /// the null item now at index 0, then remove "b" at index 1.
        /// </summary>
        public void RemoveControls()
        {
            int Id = 0;
            while (Id < Pop.Items.Count)
            {
                if (!SpFun.NoText(Pop.Items[Id].Tag)) Pop.Items.RemoveAt(Id); else Id++;
            }
            // Enabled then reflects whether any items remain, unless ChangeEnable is false.
            if (ChangeEnable)this.Enabled = Pop.Items.Count > 0;
        }
        /// <summary>
        /// Item translation and the Enabled update only happen when PrepareChildItems is true.
        /// </summary>
        public void PrepareMe()
        {
        this.Text = ProgramLanguage.Term(wrd); 
            if(_prepareChildItems)
            {
            PrepareCr(Pop);
            this.Enabled=Pop.Items.Count >0;
            }

        }
        private void PrepareCr(PopupMenu Pp)
        {
            foreach (Control eBt in Pp.Items)
            {
                Voids.PrepareForLanguage(eBt);                
            }
        }
    }
}
