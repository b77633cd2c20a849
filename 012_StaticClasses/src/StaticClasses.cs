/*
 * Parses JSON-like text with a hand-written character scanner into TreeObject trees, turns those
 * trees into ADO.NET DataSet and DataTable objects, writes a TreeObject back out as JSON text, and
 * shows Windows Forms message boxes. The read path runs from JSonToDataTable to JSonToDataSet,
 * then to the recursive JSonGetValues, then through StatementsTools.NormalizeTreeObject, and
 * finally into tables. TreeObjectToJSon builds text recursively in the opposite direction. Every
 * member is static and keeps no shared state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using StaticClasses;
using System.Management;
using System.ServiceProcess;


namespace StaticClasses
{
    #region -------=== JSonTools ===-------
    public static class JSonTools
    {
        static string TreeObjectToJSon_Getv(TreeObject e)
        {
            // The value goes between double quotes exactly as Functions.CString returns it, with
            // no escaping of inner characters.
            return "\"" + Functions.CString(e.Value) + "\"";
        }


        /// <summary>
        /// Recurses depth-first. A node named a with leaf children b and c holding "1" and "2"
        /// becomes "a":{"b":"1","c":"2"}, assuming CString returns those strings unchanged.
        /// </summary>
        public static string TreeObjectToJSon(TreeObject oj)
        {
            int k = 0;
            // A node whose name Functions.NoValue rejects produces an empty string, so no key or
            // value is written for it.
            if (Functions.NoValue(oj.Name)) return "";

            string Json = "\"" + oj.Name + "\":" ;

            if (oj.Childs != null && oj.Childs.Count > 0)
            {
                Json += "{";
                
                foreach (TreeObject c in oj.Childs)
                {
                    // k counts the children already written, so a comma goes before every child
                    // except the first.
                    if (k > 0) Json += ",";
                    Json += TreeObjectToJSon(c);
                    k++;
                }

                Json += "}";
            }
            else Json += TreeObjectToJSon_Getv(oj);

            return Json;
        }

        /// <summary>
        /// Returns the first table of the parsed DataSet, or null when parsing yields nothing.
        /// </summary>
        public static DataTable JSonToDataTable(string Js)
        {
            DataSet ds = JSonToDataSet(Js);
            if (ds != null)
            {
                if (ds.Tables != null)
                {
                    if (ds.Tables.Count > 0) return ds.Tables[0];
                }
            }

            return null;
        }

        public static DataSet JSonToDataSet(string Js)
        {
            List<TreeObject> l = JSonGetValues(Js, true);
            if (l == null) return null;
            if (l.Count < 1) return null;

            bool v = false;

            // Normalization runs before the shape test below, so that test sees the normalized
            // tree.
            foreach (TreeObject l1 in l) StatementsTools.NormalizeTreeObject(l1);
            
            // Only the first top-level node decides the layout for all of them. If its first child
            // has its own child list, each top-level node is read as a named table whose children
            // are rows.
            if (l[0].Childs != null && l[0].Childs.Count > 0)
            {
                if (l[0].Childs[0].Childs != null && l[0].Childs.Count > 0) v = true;
            }

            DataSet ds = new DataSet();

            if (v)
            {
                foreach (TreeObject tn in l)
                {
                    DataTable dt = new DataTable();
                    // When a later top-level node has a table name already in the set, it is
                    // skipped completely.
                    if (ds.Tables.IndexOf(tn.Name) < 0)
                    {
                        dt.TableName = tn.Name;
                        foreach (TreeObject tr in tn.Childs)
                        {
                            foreach (TreeObject tc in tr.Childs)
                            {
                                tc.Name = tc.Name.Trim();
                                // Columns are added for each row before that row is filled, so a
                                // row with a new key widens the table. Earlier rows then hold
                                // DBNull in that column.
                                if (dt.Columns.IndexOf(tc.Name) < 0) dt.Columns.Add(tc.Name);
                            }

                            DataRow rw = dt.NewRow();

                            foreach (TreeObject tc in tr.Childs)
                            {
                                tc.Name = tc.Name.Trim();
                                // Text values are trimmed; any other value type is stored
                                // unchanged.
                                if (tc.Value is string) rw[tc.Name] = Functions.CString(tc.Value).Trim();
                                else rw[tc.Name] = tc.Value;
                            }

                            dt.Rows.Add(rw);
                        }

                        ds.Tables.Add(dt);
                    }

                }
            }
            else
            {
                // Flat layout: every top-level node that has children becomes one row of a single
                // unnamed table.
                string rn = "", rv = "";
                DataTable dt = new DataTable();

                foreach (TreeObject tn in l)
                {
                    if (tn.Childs != null)
                    {
                        if (tn.Childs.Count > 0)
                        {
                            foreach(TreeObject tc in tn.Childs)
                            {
                                rn = tc.Name.Trim();

                                if (dt.Columns.IndexOf(rn) < 0) dt.Columns.Add(rn);
                            }

                            DataRow rw = dt.NewRow();

                            foreach (TreeObject tc in tn.Childs)
                            {
                                rn = tc.Name.Trim(); 
                                // In this layout every value is stored as a trimmed string,
                                // whatever its original type.
                                rv = Functions.CString(tc.Value).Trim();

                                rw[rn] = rv;
                            }

                            dt.Rows.Add(rw);
                        }
                    }
                }

                ds.Tables.Add(dt);
            }

            return ds;
        }

        /// <summary>
        /// Scans one character at a time. j is 1 after a comma, 2 after a colon (value position)
        /// and 3 after a nested block. r is true inside a token. Vl buffers the current token and
        /// Nm holds the last key.
        /// </summary>
        public static List<TreeObject> JSonGetValues(string Js, bool RemvBlock)
        {
            Js = Js.Trim();
            List<TreeObject> p = new List<TreeObject>();
            // Drops the first and last characters, on the assumption that the text ends with the
            // matching closing brace.
            if (RemvBlock && Js.StartsWith("{")) Js = Js.Substring(1, Js.Length - 2);

            int j = 0;
            bool r = false;
            string Vl = "";
            int s = 0;
            string Nm = "";
            object v = "";

            bool IsMltA = false;

            for (int d = 0; d < Js.Length; d++)
            {
                IsMltA = false;
                string c = Js.Substring(d, 1);

                switch (c)
                {
                    case "{":
                        {
                            j = 3;
                            // s receives how far SplitbyBlock consumed, and d is advanced by it so
                            // the scan resumes after the block. Setting j to 3 stops the next
                            // comma from also adding a scalar pair.
                            foreach (string t in StatementsTools.SplitbyBlock(Js.Substring(d), "{", "}", false, out s))
                            {
                                p.Add(new TreeObject(Nm.Replace(",", "").Trim(), JSonGetValues(t, true)));
                                d += s;
                            }

                            r = false;
                        }
                        break;

                    case "[":
                        {
                            j = 3;
                            // Array contents are parsed recursively with RemvBlock false, so their
                            // first character is not stripped.
                            foreach (string t in StatementsTools.SplitbyBlock(Js.Substring(d), "[", "]", false, out s))
                            {
                                p.Add(new TreeObject(Nm.Replace(",", "").Trim(), JSonGetValues(t, false)));
                                d += s;
                            }

                            r = false;
                        }
                        break;

                    case "\"":
                        {
                            // A closing quote in value position marks a finished quoted value. For
                            // "a":"x" this sets v to x at the final quote, even though r then
                            // becomes false.
                            if (r && j == 2) // chk is Accually Column value is Buffer
                            {
                                IsMltA = true;
                                v = Vl;
                            }

                            // Quote characters are never appended to Vl; they only switch r.
                            r = !r; 

                        }
                        break;

                    case ":":
                        {
                            // A colon outside a token ends the key. Inside a token it is kept as
                            // part of the text.
                            if (!r)
                            {
                                Nm = Vl;
                                j = 2;
                                Vl = "";
                            }
                            else Vl += Js.Substring(d, 1);
                        }
                        break;

                    case ",":
                        {
                            if (!r)
                            {
                                // A comma outside a token emits the pending key/value pair, unless
                                // that pair was a nested block already added.
                                if (j != 3)
                                {
                                    v = Vl;
                                    p.Add(new TreeObject(Nm.Replace(",", "").Trim(), v));
                                }

                                j = 1;
                                Vl = "";
                                v = Nm = "";
                            }
                            else Vl += Js.Substring(d, 1);
                        }
                        break;



                    default:
                        {
                            Vl += Js.Substring(d, 1);
                            if (!r) r = true;
                        }
                        break;


                }


            }

            // Flushes the last pair when no comma follows it. In "a":"x" the final quote set
            // IsMltA, so the pair (a, x) is added here.
            if (r || IsMltA)
            {
                if (j != 3)
                {
                    v = Vl;
                    p.Add(new TreeObject(Nm.Replace(",", "").Trim(), v));
                }
            }

            return p;
        }


    }
    #endregion



    #region -------=== TemporaryClass ===-------
    public static class MsgTools
    {
        public static DialogResult MsgGeneral(string _txt, string _cpt, MessageBoxButtons _btn, MessageBoxIcon _icn, bool IsTerm)
        {
            // The message box always shows on the default desktop, with the first button as the
            // default.
            return MessageBox.Show(_txt, _cpt, _btn, _icn, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
        }

        public static void MsgAlert(string _txt)
        {
            // Uses the caption Alert; the three-argument overload adds an OK button and a warning
            // icon.
            MsgAlert(_txt, "Alert", true);
        }

        public static void MsgAlert(string _txt, string _cpt, bool IsTerm)
        {
            MsgGeneral(_txt, _cpt, MessageBoxButtons.OK, MessageBoxIcon.Warning, IsTerm);
        }

        public static StringAndBool InputMsg(string _title, string _cap)
        {
            StringAndBool Str_Bol = new StringAndBool("", false);
            Form frm = new Form();
            frm.Size = new Size(400, 200);

            // Blocks until the form is closed, then returns the StringAndBool created at the start
            // with an empty string and false.
            frm.ShowDialog();
            return Str_Bol;
        }
    }


    #endregion



}
