/*
 * Represents a report element as a named tree node. Its layout properties are stored as child
 * entries through the inherited name indexer, and nested elements are added with AddControl.
 * ToString walks the tree recursively into bracketed template text. Before writing a category, it
 * calls CheckParams so that the written Height covers every nested element.
 */
using Dalratra.Classes;
using Dalratra.Classes.Database;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dalratra.Controls.Report.ForFastReport
{
    public partial class FastBlankControl : TreePropertyCollection
    {
        private FastObjectType ObjectTp;
        public int Index = 0;
        public string Source = "";
        /// <summary>
        /// True only for object types whose numeric value is below 10, excluding NotSet. This
        /// decides whether ToString wraps the node in opening and closing tags and calls
        /// CheckParams first.
        /// </summary>
        public bool IsCategory
        {
            get
            {
                return (int)ObjectTp < 10 && ObjectTp != FastObjectType.NotSet;
            }
        }
        public SpBoolean RightToLeft
        { 
            get 
            {
                object oo = this["RightToLeft"];
                if (oo is SpBoolean)
                    return (SpBoolean)oo;
                // A missing entry, or one holding any other type, reads as NotSet.
                return SpBoolean.NotSet;
            }
            set
            {
                // Assigning NotSet is ignored, so an earlier stored value stays in place.
                if (value != SpBoolean.NotSet)
                    this["RightToLeft"] = value;
            }
        }
        public DockStyle Dock 
        { 
            get 
            {
                // Requires a Dock entry to exist: a missing entry yields null, and unboxing null
                // to DockStyle throws.
                return (DockStyle)this["Dock"];
            }
            set
            {
                this["Dock"] = value;
            }
        }
        public double Width
        {
            get
            {
                return Classes.SpFun.CNumber( this["Width"]);
            }
            set
            {
                this["Width"] = value;
            }
        }
        public double Height
        {
            get
            {
                return Classes.SpFun.CNumber(this["Height"]);
            }
            set
            {
                this["Height"] = value;
            }
        }
        public double Top
        {
            get
            {
                return Classes.SpFun.CNumber(this["Top"]);
            }
            set
            {
                this["Top"] = value;
            }
        }
        public double Left
        {
            get
            {
                return Classes.SpFun.CNumber(this["Left"]);
            }
            set
            {
                this["Left"] = value;
            }
        }
        /// <summary>
        /// Grows Height so the bottom edge of every nested FastBlankControl fits, and never shrinks
        /// it. For example, a child with Top 10 and Height 30 raises a Height of 25 to 40 but
        /// leaves 50 unchanged.
        /// </summary>
        public void CheckParams()
        {
            if (Items == null)
                return;
            foreach (TreePropertyCollection TPR in Items)
            {
                if (TPR is FastBlankControl)
                {
                    FastBlankControl FR = (FastBlankControl)TPR;
                    if (FR.Top + FR.Height > Height)
                        Height = FR.Top + FR.Height;
                }
            }
        }
        /// <summary>
        /// Declared with new, so it runs only when called through a FastBlankControl-typed
        /// reference.
        /// </summary>
        public new string ToString()
        {
            string N = "";
            string V = "";
            bool I = IsCategory;
            // A node with children writes only its children, and its own Value is ignored on this
            // path.
            if (Items != null && Items.Count > 0)
            {
                if (I)
                    CheckParams();
                N = "[" + Name;
                foreach (TreePropertyCollection TP in Items)
                {
                    if (TP is FastBlankControl)
                    {
                        FastBlankControl FR = (FastBlankControl)TP;
                        N += "\n" + FR.ToString();
                    }
                    else
                        if (!SpFun.NoText(TP.Value))
                        N += "\n" + TP.Name + "=" + TP.Text + ";";
                }
            }
            else
            {
                if (Value != null)
                {
                    if (Value is bool)
                        V = SpFun.CBoolean(Value).ToString();
                    else if (SpFun.IsNumber(Value))
                        V = SpFun.CNumber(Value).ToString();
                    else
                        V = SpFun.CString(Value);
                    V = Name + "=" + V + ";";
                }
            }
            N += V;
            // Example: a category named Band holding one entry Caption with text Total gives
            // "[Band\nCaption=Total;\n[/Band]\n", and a non-category leaf ends with a tab instead.
            if (I)
                N += "\n[/" + Name + "]\n";
            else
                N += "\t";
            return N;
        }
        public void AddControl(FastBlankControl Cr)
        {
            if (Items == null)
                Items = new List<TreePropertyCollection>();
            Items.Add(Cr);
        }
    }
}
