/*
 * Fills a property grid with typed option rows and turns edits in it into one value-changed event
 * keyed by the row's lowercased key. The AddRow overloads chain down to a single builder that
 * appends a row, nests it under a level-zero parent, picks the value cell's editor by option type
 * and stores a CellValueInformation in the row tag. PrepareMe wires committed grid edits and
 * ellipsis clicks to SetValueChanged; MultiText and Script rows first go through a script editor
 * dialog. Selection changes on the design tool are passed on as the list of selected controls. Tv
 * and CnD must be assigned before PrepareMe runs.
 */
using System;
using System.Collections.Generic;

using Dalratra.Controls.XtraControls.XtrGrid;

using Dalratra.Classes;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class MultiChoicesPrepare
    {
        /// <summary>
        /// Grid that holds the option rows: column 0 shows the translated label and column 1 holds
        /// the editable value.
        /// </summary>
        internal PropetiesGrid Tv;
        /// <summary>
        /// Supplies the selection events that are forwarded, and the SaveInTable value copied into
        /// Equation and Script rows.
        /// </summary>
        public ControlDesignTools CnD;
        public Dalratra.Controls.Customize.ResizeBoxTools CndV2;

        public event ValueChangedEventHandler ValueChanged;
        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// Call once, after Tv and CnD are set. Each further call adds the same subscriptions
        /// again, so one grid edit would raise ValueChanged more than once.
        /// </summary>
        internal void PrepareMe()
        {
            // Subscribing empty handlers to this class's own events keeps them non-null, so the
            // Invoke calls in SetValueChanged and CnD_SelectionChanged do not throw when no
            // outside listener exists.
            ValueChanged += new ValueChangedEventHandler(MultiChoicesPrepare_ValueChanged);
            Tv.AfterCommitEdit+=new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
            Tv.CellEllipsisButtonClick+=new EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventHandler(Tv_EllipsisButtonClick);
            CnD.SelectionChanged+=new EventHandler(CnD_SelectionChanged);
            SelectionChanged+=new SelectionChangedEventHandler(MultiChoicesPrepare_SelectionChanged);
        }

        void MultiChoicesPrepare_SelectionChanged(List<System.Windows.Forms.Control> Crs)
        {
        }

        void MultiChoicesPrepare_SelectedControlChanged(object sender, EventArgs e)
        {
        }

        void MultiChoicesPrepare_ValueChanged(ValueChangedEventArg e)
        {
        }

        void CnD_SelectionChanged(object sender, EventArgs e)
        {
            // Passes on the design tool's current selection, not the sender or event args.
            SelectionChanged.Invoke(CnD.SelectedControls);
        }

        void Tv_EllipsisButtonClick(object sender, EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventArgs e)
        {
            // Only ellipsis clicks in columns 0 and 1 are handled; clicks in any later column are
            // ignored.
            if(e.ColIndex<2) SetEllipsisValueChanged(e.RowIndex);
        }

        void Tv_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
            // Every committed edit raises ValueChanged for its row, whatever the option type.
            SetValueChanged(e.RowIndex);
        }

        private void SetEllipsisValueChanged(int Rw)
        {
            // Rows without a tag are skipped, since the option type is read from the tag.
            if(Tv.Rows[Rw].Tag!=null)
            {
                CellValueInformation CVi=(CellValueInformation)Tv.Rows[Rw].Tag;
                // Only MultiText and Script rows open an editor here. Rows of other types that
                // have an ellipsis button do nothing in this handler.
                switch(CVi.OpetionType)
                {
                    case OptionType.MultiText:
                        // The caption is the label plus a note chosen by row key. For example,
                        // label "Question" with key "va" gives "Question - " followed by the
                        // translated list note, and a key OptionNote does not know gives "Question
                        // - ".
                        StringAndBool VNT=new FormScriptEditor().ShowMe(SpFun.CString(Tv.Cells[Rw,0].Value)+" - "+OptionNote(SpFun.CString(Tv.Rows[Rw].Key)),
                            SpFun.CString(Tv.Cells[Rw,0].Value),SpFun.CString(Tv[Rw]),SpFun.CString(Tv.Rows[Rw].Key),CVi.String1);
                        // When BoolValue is false, the cell and the event are left unchanged.
                        if(VNT.BoolValue)
                        {
                            Tv[Rw]=VNT.StringValue;
                            SetValueChanged(Rw);
                        }
                        break;
                    case OptionType.Script:
                        // Script rows pass the editor one extra entry, with an empty first string
                        // and a translated term as the second.
                        List<TowStringsValue> Lst=new List<TowStringsValue>();
                        Lst.Add(new TowStringsValue("", ProgramLanguage.Term("Term(")));
                        
                        StringAndBool VNS=new FormScriptEditor(Lst).ShowMe(
                            SpFun.CString(Tv.Cells[Rw,0].Value)+" - "+OptionNote(SpFun.CString(Tv.Rows[Rw].Key)),
                            SpFun.CString(Tv.Cells[Rw,0].Value),SpFun.CString(Tv[Rw]),SpFun.CString(Tv.Rows[Rw].Key),CVi.String1);
                        if(VNS.BoolValue)
                        {
                            Tv[Rw]=VNS.StringValue;
                            SetValueChanged(Rw);
                        }
                        break;
                }
            }
        }
        private string OptionNote(string OpID)
        {
            // Keys are matched exactly as given, so "VA" would not match "va" and would get an
            // empty note.
            switch(OpID)
            {
                case "no": return Translator.Term("NOTE - Enter the follow up question to the table name");
                case "va": return Translator.Term("NOTE - Enter the follow up question to the list");
                case "usei": return Translator.Term("NOTE - Enter the follow up question (enter the item index number in the left side list)");
                case "useip": return Translator.Term("NOTE - Enter the follow up question (enter the item index property name (like:Name or Text) in the left side list)");
            }
            return "";
        }
        private void SetValueChanged(int Rw)
        {
            // The key is lowercased before it is sent, so a row keyed "UseI" arrives as "usei";
            // the value is the grid's value for that row at the time of the call.
            ValueChanged.Invoke(new ValueChangedEventArg(SpFun.CString(Tv.Rows[Rw].Key).ToLowerInvariant(),Tv[Rw]));
        }

        public void ClearRows()
        {
            // Releases the current cell before its row is removed.
            Tv.CurCell=null;
            if(Tv.Rows.Count>0) Tv.Rows.Clear();
        }
        /// <summary>
        /// Boolean options become a drop-down list with items TRUE (value 1) and FALSE (value 0),
        /// so the row's option type is recorded as ListIntAndString, not Boolean.
        /// </summary>
        internal EvteRio.Windows.iGridLib.iGRow AddRow(int Lvl,string RKey,string Trm,OptionType OpTp,object Vlu)
        {
            if(OpTp==OptionType.Boolean)
            {
                List<IntAndString> BoolList=new List<IntAndString>();
                BoolList.Add(new IntAndString(1,Translator.Term("TRUE")));
                BoolList.Add(new IntAndString(0,Translator.Term("FALSE")));
                return AddRow(Lvl,RKey,Trm,OptionType.ListIntAndString,Vlu,ICardType.None,BoolList);
            }
            else return AddRow(Lvl,RKey,Trm,OpTp,Vlu,ICardType.None);
        }
        /// <summary>
        /// Each shorter overload fills one default in turn: Ctp None, Lst null, SrhCondition empty,
        /// ExtrValu -1, txtList null.
        /// </summary>
        internal EvteRio.Windows.iGridLib.iGRow AddRow(int Lvl,string RKey,string Trm,OptionType OpTp,object Vlu,ICardType Ctp)
        {
            return AddRow(Lvl,RKey,Trm,OpTp,Vlu,Ctp,null);
        }
        internal EvteRio.Windows.iGridLib.iGRow AddRow(int Lvl,string RKey,string Trm,OptionType OpTp,object Vlu,
            ICardType Ctp,List<IntAndString> Lst)
        {
            return AddRow(Lvl,RKey,Trm,OpTp,Vlu,Ctp,Lst,"");
        }
        internal EvteRio.Windows.iGridLib.iGRow AddRow(int Lvl, string RKey, string Trm, OptionType OpTp, object Vlu,
            ICardType Ctp, List<IntAndString> Lst, string SrhCondition)
        {
            return AddRow(Lvl,RKey,Trm,OpTp,Vlu,Ctp,Lst,SrhCondition,-1);
        }
        internal EvteRio.Windows.iGridLib.iGRow AddRow(int Lvl, string RKey, string Trm, OptionType OpTp, object Vlu,
            ICardType Ctp, List<IntAndString> Lst, string SrhCondition, int ExtrValu)
        {
            return AddRow(Lvl,RKey,Trm,OpTp,Vlu,Ctp,Lst,SrhCondition,ExtrValu,null);
        }
        internal EvteRio.Windows.iGridLib.iGRow AddRow(int Lvl, string RKey, string Trm, OptionType OpTp,object Vlu,
            ICardType Ctp,List<IntAndString> Lst,string SrhCondition,int ExtrValu, List<string> txtList)
        {
            // The new row is appended at the end, so Index-1 is the row added just before it.
            EvteRio.Windows.iGridLib.iGRow My = Tv.Rows.Add();
            My.Key = RKey;
            My.Cells[0].Value = Translator.Term(Trm);
            My.Level=Lvl;
            // A child row (Lvl above 0) needs an earlier row; as the first row in the grid,
            // Index-1 would be -1.
            if(Lvl>0)
            {
                // Only the first child after a level-zero row turns that row into a parent. Later
                // children find a child row above them and skip this step.
                if(Tv.Rows[My.Index-1].Level==0)
                {
                    Tv.Rows[My.Index - 1].TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible;
                    Tv.Rows[My.Index-1].Cells[1].BackColor=ProgramProperties.StyleFormColor;
                    Tv.Rows[My.Index-1].Expanded=true;
                    // The parent's value cell is made editable along with getting its tree button,
                    // color and expanded state.
                    Tv.Rows[My.Index-1].Cells[1].ReadOnly=EvteRio.Windows.iGridLib.iGBool.False;
                }
            }
            switch(OpTp)
            {
                case OptionType.FolderSelector:
                    My.Tag=new CellValueInformation(OpTp);
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton |
                        EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEditing;
                    break;
                case OptionType.CommandsList:
                    My.Tag=new CellValueInformation(OpTp);
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton |
                        EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEditing;
                    break;
                case OptionType.DataSearch:
                    // Unlike the other ellipsis types, DataSearch still allows typing. Its tag
                    // carries the search details for Ctp along with SrhCondition.
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton;
                    FourStringsValues FSts=SpFun.GetSearchInformation(Ctp);
                    My.Tag=new CellValueInformation(OpTp,Ctp,FSts.Value1,FSts.Value2,FSts.Value3,SrhCondition);
                    break;
                case OptionType.TextList:
                    EvteRio.Windows.iGridLib.iGDropDownList Tg = new EvteRio.Windows.iGridLib.iGDropDownList();
                        // A null txtList gives an empty drop-down, not an error.
                        if (txtList !=null)
                        {
                            foreach (string txt in txtList)
                            {
                                Tg.Items.Add(txt);
                            }
                        }
                    My.Cells[1].DropDownControl=Tg;
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasDropDownButton|EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEditing;
                    My.Tag=new CellValueInformation(OpTp);
                    break;
                case OptionType.ListIntAndString:
                    EvteRio.Windows.iGridLib.iGDropDownList Tg1 = new EvteRio.Windows.iGridLib.iGDropDownList();
                    // Lst must not be null for this type. The Boolean overload supplies one, but
                    // the shorter overloads pass null.
                    for(int i=0;i<Lst.Count;i++) Tg1.Items.Add(Lst[i].StringValue,Lst[i].IntValue);
                    My.Cells[1].DropDownControl=Tg1;
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasDropDownButton|EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEditing;
                    My.Tag=new CellValueInformation(OpTp);
                    break;
                case OptionType.MultiText:
                    My.Tag=new CellValueInformation(OpTp);
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton;
                    break;
                case OptionType.Equation:
                case OptionType.Script:
                    CellValueInformation CV=new CellValueInformation(OpTp);
                        // String1 is later handed to the script editor as its last argument when
                        // the ellipsis is clicked.
                        CV.String1 = CnD.SaveInTable;
                        My.Tag = CV;
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton;
                    break;
                case OptionType.Color:
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasDropDownButton|EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEditing;
                    ColorCellDropDown Ct=new ColorCellDropDown();
                    My.Cells[1].DropDownControl=Ct;
                    My.Tag=new CellValueInformation(OpTp);
                    // The color drop-down's changes go to Drp_ValueChanged, which does nothing, so
                    // a color choice is reported only through the grid's commit event.
                    Ct.ValueChanged+=new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(Drp_ValueChanged);
                    break;
                case OptionType.Image:
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton |
                        EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEditing;
                    My.Tag=new CellValueInformation(OpTp);;
                    break;
                case OptionType.InternalDesign:
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton |
                        EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEditing;
                    My.Tag=new CellValueInformation(OpTp);;
                    break;
                case OptionType.Table:
                    My.Cells[1].TypeFlags=EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton |
                        EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEditing;
                    My.Tag=new CellValueInformation(OpTp);;
                    break;
                default :
                    My.Tag=new CellValueInformation(OpTp);;
                    break;
            }
            // -1, the default, means no extra value; 0 or above is stored in the tag that every
            // branch above has set.
            if(ExtrValu>-1)
            {
                CellValueInformation CVi=(CellValueInformation)My.Tag;
                CVi.ExtraValue=ExtrValu;
                My.Tag=CVi;
            }
            // The value is assigned only after the tag and the cell type are set up for the row.
            Tv[My.Index]=Vlu;

            return My;
        }
        private void Drp_ValueChanged(object sender,EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
        }
    }
    /// <summary>
    /// Payload of ValueChanged: Name is the row key already lowercased by SetValueChanged, and
    /// Value is the row's grid value.
    /// </summary>
    public class ValueChangedEventArg
    {
        public string Name;
        public object Value;
        public ValueChangedEventArg(string nKey, object nValue)
        {
            Name = "";
            Value = null;
            Name = nKey;
            Value = nValue;
        }
    }
}
