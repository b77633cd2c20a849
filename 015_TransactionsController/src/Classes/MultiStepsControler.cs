/*
 * Shows one group of controls at a time as a sequence of steps driven by a Next and a Previous
 * button, and provides small keyed list wrappers. MultiStepsControler collects steps through
 * AddItem, which hides every group after the first. The CurrentStep setter, Next and Previous all
 * go through SetCurrentStep, which raises WillGoToNextStep only on forward moves so a handler can
 * cancel, then shows the chosen group, sets the Next caption and hides Previous on step 0. Calling
 * Next on the last step raises Finished instead. The three collections search their lists
 * linearly, replacing a matching entry or appending a new one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using TransactionsController.Controls;

namespace TransactionsController.Classes
{
    public class MultiStepsControler
    {
        public int CurrentStep
        {
            get { return CurrentStep1; }
            // Setting goes through SetCurrentStep, so a forward jump made here also raises
            // WillGoToNextStep and can be cancelled.
            set { SetCurrentStep(value); }
        }

        /// <summary>
        /// Holds -1 until the first step is added. The first AddItem sets it to 0 directly, without
        /// raising events or touching the buttons.
        /// </summary>
        int CurrentStep1 = -1;

        /// <summary>
        /// Raised before any forward move, with the old step index as sender; setting Cancel leaves
        /// the current step unchanged.
        /// </summary>
        public event CancelEventHandler WillGoToNextStep;

        /// <summary>
        /// Raised with null sender and args, either by Next on the last step or by SetFinished.
        /// </summary>
        public event EventHandler Finished;

        SbButton PrevBut;

        SbButton NextBut;
        

        List<StepInto> Steps;

        public MultiStepsControler(SbButton NBt, SbButton PBt)
        {
            NextBut = NBt;
            PrevBut = PBt;

            Steps = new List<StepInto>();

            // Subscribing here means both events always have a handler, so SetCurrentStep, Next
            // and SetFinished invoke them without null checks; finishing also sets
            // Voids.StartServiceJobComlated.
            this.Finished += (c, e) => { Voids.StartServiceJobComlated = true; };
            this.WillGoToNextStep += (c, e) => { };
        }

        /// <summary>
        /// Add new step content with translated title.
        /// </summary>
        public void AddItem(Control Cr)
        {
            AddItem(Translator.Term("Step"), new Control[] { Cr });
        }

        /// <summary>
        /// Add new step contents with translated title.
        /// </summary>
        public void AddItem(Control[] Ctrls)
        {
            AddItem(Translator.Term("Step"), Ctrls);
        }

        /// <summary>
        /// Add new step content.
        /// </summary>
        public void AddItem(string NtX, Control Cr)
        {
            AddItem(NtX, new Control[] { Cr });
        }

        /// <summary>
        /// Add new step contents.
        /// </summary>
        public void AddItem(string NtX, Control[] Ctrls)
        {
            Steps.Add(new StepInto(NtX, Ctrls));

            // The first step stays visible and becomes step 0; controls of every later step are
            // hidden as soon as they are added.
            if (Steps.Count > 1) SetItemVisible(Ctrls, false); else CurrentStep1 = 0;
        }

        void SetItemVisible(Control[] c, bool e)
        {
            foreach (Control Ctrl in c) Ctrl.Visible = e;

        }

        public void Previous()
        {
            // Does nothing on step 0, or while no step exists (-1).
            if (CurrentStep1 > 0)
            {
                SetCurrentStep(CurrentStep1 - 1);
            }
        }

        void SetCurrentStep(int c)
        {
            // Only a move to a higher index asks permission. Going back or re-setting the same
            // index never raises the event; a jump from 1 to 3 raises it once with sender 1.
            if (c > CurrentStep1)
            {
                CancelEventArgs e = new CancelEventArgs();

                WillGoToNextStep(CurrentStep1, e);

                if (e.Cancel == true)
                    return;
            }

            CurrentStep1 = c;

            // Visibility is reset for every step. A control placed in two steps ends with the
            // visibility decided by the later of those steps.
            for (int i = 0; i < Steps.Count; i++)
            {
                if (i == CurrentStep1)
                {
                    NextBut.Text = Steps[i].NextText;
                }

                SetItemVisible(Steps[i].Controls, i == CurrentStep1);
            }

            // Previous is hidden on the first step and shown on any later one.
            PrevBut.Visible = CurrentStep1 > 0;
        }

        public void Next()
        {
            // With 3 steps, Next on step 0 or 1 advances; on step 2 it raises Finished and the
            // step stays 2.
            if (CurrentStep1 < Steps.Count - 1)
            {
                SetCurrentStep(CurrentStep1 + 1);
            }
            else Finished(null, null);
        }

        public void SetFinished()
        {
            Finished(null, null);
        }
    }


    /// <summary>
    /// Collection to return values for queries.
    /// </summary>
    public class ValuesCollection
    {
        public List<StringAndObject> Items;

        public ValuesCollection()
        {
            Items = new List<StringAndObject>();
        }


        /// <summary>
        /// A missing name gives null to Functions.CString; GetInt does the same with
        /// Functions.CInt.
        /// </summary>
        public string GetString(string pName)
        {
            return Functions.CString(this[pName]);
        }


        public int GetInt(string pName)
        {
            return Functions.CInt(this[pName]);
        }


        /// <summary>
        /// Add new item to collection.
        /// </summary>
        public void AddItem(string Vl1, object Vl2)
        {
            Items.Add(new StringAndObject(Vl1, Vl2));
        }

        /// <summary>
        /// Count of items in collection.
        /// </summary>
        public int Count
        {
            get
            {
                return Items.Count;
            }
        }

        /// <summary>
        /// Get Value of first item in collection. NULL if collection have no items.
        /// </summary>
        public object Value
        {
            get
            {
                if (Items.Count > 0)
                    return Items[0].Value;
                else return null;
            }
        }

        /// <summary>
        /// Get or Set item value. Key is not case-sensitive.
        /// </summary>
        public object this[string Vl1]
        {
            get
            {
                // Appending an empty string turns a null key into "", so ToUpper cannot fail.
                // Names are compared upper-cased, so "Id" and "ID" match, and the first match in
                // list order wins.
                Vl1 = Vl1 + "";

                foreach (StringAndObject Row in Items)
                {
                    if ((Row.Name + "").ToUpper() == Vl1.ToUpper())
                        return Row.Value;
                }

                return null;
            }
            set
            {
                string Vl = Vl1 + "";

                for (int i = 0; i < Items.Count; i++)
                {
                    if ((Items[i].Name + "").ToUpper() == Vl.ToUpper())
                    {
                        // The entry is rebuilt with the key as passed, so setting "id" over an
                        // entry named "ID" stores the name "id".
                        Items[i] = new StringAndObject(Vl1, value);
                        return;
                    }
                }

                // The setter only appends when no name matches, so it never creates duplicates;
                // AddItem appends without checking.
                Items.Add(new StringAndObject(Vl1, value));
            }
        }
    }


    /// <summary>
    /// Collection of pairs String -> Int.
    /// </summary>
    public class StringAndIntCollection
    {
        public List<StringAndInt> Items;

        public StringAndIntCollection()
        {
            Items = new List<StringAndInt>();
        }

        /// <summary>
        /// Sort values in collection by integer descending.
        /// </summary>
        public void SortDesc()
        {
            // Exchange sort in O(n²) that swaps by building new pairs. Values 2, 5, 3 become 5, 2,
            // 3 at i=0, then 5, 3, 2 at i=1. Order among equal values is not kept.
            for (int i = 0; i < Items.Count; i++)
            {
                for (int j = i + 1; j < Items.Count; j++)
                {
                    if (Items[i].Value < Items[j].Value)
                    {
                        StringAndInt Si = new StringAndInt(Items[i].Name, Items[i].Value);
                        Items[i] = new StringAndInt(Items[j].Name, Items[j].Value);
                        Items[j] = Si;
                    }
                }
            }
        }

        /// <summary>
        /// Get or set string name by integer key.
        /// </summary>
        public string this[int Im]
        {
            get
            {
                foreach (StringAndInt Row in Items)
                {
                    // Looks up by the integer, not by the name; the first entry with that value
                    // wins.
                    if (Row.Value == Im) return Row.Name;
                }

                // A missing value yields an empty string rather than null.
                return "";
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    // Replaces the name of the first entry holding this integer; if none holds it,
                    // the setter appends through AddItem.
                    if (Items[i].Value == Im)
                    {
                        Items[i] = new StringAndInt(value, Im);
                        return;
                    }
                }

                AddItem(value, Im);
            }
        }

        /// <summary>
        /// Add new value to collection.
        /// </summary>
        public void AddItem(string Nm, int Vl)
        {
            Items.Add(new StringAndInt(Nm, Vl));
        }
    }


    /// <summary>
    /// Collection of pairs String[] -> Int.
    /// </summary>
    public class IntAndStringsCollection
    {
        public List<IntAndStrings> Items;

        public IntAndStringsCollection()
        {
            Items = new List<IntAndStrings>();
        }

        /// <summary>
        /// Sort collection by integer descending.
        /// </summary>
        public void SortDesc()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                for (int j = i + 1; j < Items.Count; j++)
                {
                    // Same exchange sort as StringAndIntCollection.SortDesc, moving each string
                    // array along with its integer.
                    if (Items[i].Value < Items[j].Value)
                    {
                        IntAndStrings Si = new IntAndStrings(Items[i].Strings, Items[i].Value);
                        Items[i] = new IntAndStrings(Items[j].Strings, Items[j].Value);
                        Items[j] = Si;
                    }
                }
            }
        }

        /// <summary>
        /// Get or set string[] by integer value.
        /// </summary>
        public string[] this[int Im]
        {
            get
            {
                foreach (IntAndStrings Row in Items)
                {
                    if (Row.Value == Im) return Row.Strings;
                }

                // A missing value yields a new empty array rather than null, so callers can loop
                // over the result directly.
                return new string[0];
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    // Replaces the array of the first entry with this integer; if none has it, the
                    // setter appends.
                    if (Items[i].Value == Im)
                    {
                        Items[i] = new IntAndStrings(value, Im);
                        return;
                    }
                }

                AddItem(value, Im);
            }
        }

        /// <summary>
        /// Add new item to collection.
        /// </summary>
        public void AddItem(string[] Nm, int Vl)
        {
            Items.Add(new IntAndStrings(Nm, Vl));
        }
    }


    public class Statics
    {

    }
}
