/*
 * Extends the WinForms WebBrowser so calling code can read and write page elements by id and
 * trigger their events through script run in the loaded document. Reads go through the value
 * attribute, inner HTML or sibling elements. Writes to select and checkbox elements call the
 * page's InsSlc and Cbxvl functions through ExcuteScript, while other elements get their attribute
 * set directly. A lookup that finds no element sets a private flag, which ErrorNeedRestartWeb
 * reports once and then clears. Several steps raise CommandExcuted with script-like text. The
 * constructor installs a context menu, hides script errors and sets the process-wide certificate
 * validation callback.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Threading;

namespace Dalratra.Forms.DataEntry.Chating
{
    public class exBrowser : WebBrowser
    {
        /// <summary>
        /// When false, OnValidating and OnNavigating cancel their events and skip the base call, so
        /// subscribers to those events are not raised.
        /// </summary>
        private bool _affectLinks = true;
        public bool AffectLinks
        {
            get { return _affectLinks; }
            set { _affectLinks = value; }
        }

        /// <summary>
        /// Accepts a server certificate only when the SSL policy reports no errors. The constructor
        /// installs this through ServicePointManager, which applies to every connection in the
        /// process, not only this control.
        /// </summary>
        public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain,
                    SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
        [DllImport("user32.dll", EntryPoint = "SetWindowText")]
        private static extern int SetWindowText(IntPtr hWnd, string text);

        [DllImport("user32.dll", EntryPoint = "FindWindowEx")]
        static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern int SendMessage(IntPtr hWnd, int uMsg, int wParam, string lParam);

        /// <summary>
        /// Starts a new notepad process, waits until it is idle so its main window exists, then
        /// sets its title and passes the message to its Edit child window. It returns without
        /// waiting for the user.
        /// </summary>
        public static void ShowMessage(string message, string title)
        {
            // start the notepad process with no file to open, which opens a blank notepad
            Process proc = Process.Start(new ProcessStartInfo("notepad"));

            // wait until the process is finished entering idle before sending the text
            proc.WaitForInputIdle();

            // set the window title
            if (!string.IsNullOrEmpty(title))
                SetWindowText(proc.MainWindowHandle, title);

            if (proc != null && !string.IsNullOrEmpty(message))
            {
                IntPtr child = FindWindowEx(proc.MainWindowHandle, new IntPtr(0), "Edit", null);

                SendMessage(child, 0x000C, 0, message);
            }
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (!_affectLinks)
            {
                e.Cancel = true;
            }
            else
                base.OnValidating(e);
        }

        protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
        {
            if (!_affectLinks)
            {
                e.Cancel = true;
            }
            else
                base.OnNavigating(e);
        }
        /// <summary>
        /// The constructor subscribes an empty handler, so raising this event without other
        /// subscribers does not throw.
        /// </summary>
        public event StringEventHandler CommandExcuted;

        /// <summary>
        /// A missing id gives a null element, which the overload below reports as Text.
        /// </summary>
        public ElementType GetElementType(string Dhl)
        {
            return GetElementType(Document.GetElementById(Dhl));
        }

        /// <summary>
        /// Classifies by tag name, ignoring case. A select gives Select and an input with type
        /// checkbox gives Checkbox; anything else, including null and other input types, gives
        /// Text. SetValue uses this to choose how to write.
        /// </summary>
        public ElementType GetElementType(HtmlElement Dhl)
        {
            if (Dhl == null) return ElementType.Text;
            ElementType Tp = ElementType.Text;
            switch (Dalratra.Classes.SpFun.CString(Dhl.TagName).ToLowerInvariant())
            {
                case "select":
                    Tp = ElementType.Select;
                    break;
                case "input":
                    switch (Dalratra.Classes.SpFun.CString(Dhl.GetAttribute("type")).ToLowerInvariant())
                    {
                        case "checkbox":
                            Tp = ElementType.Checkbox;
                            break;
                        default: break;
                    }
                    break;
            }
            return Tp;
        }
        /// <summary>
        /// Set when GetValue, SetValue or SetText finds no element for the id. ErrorNeedRestartWeb
        /// reads it and clears it.
        /// </summary>
        private bool _rst = false;

        /// <summary>
        /// Hides script errors on the underlying COM browser, replaces the process-wide certificate
        /// callback and subscribes empty handlers so CommandExcuted and PageRefresh always have a
        /// delegate. It then builds a context menu with Event Form, Refresh (F5) and View Html.
        /// </summary>
        public exBrowser()
        {
            HideScriptErrors(this, true);
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateServerCertificate);
            CommandExcuted += new StringEventHandler(exBrowser_CommandExcuted);

            Ctx = new System.Windows.Forms.ContextMenuStrip();
            ToolStripItem Im = Ctx.Items.Add("Event Form");
            Im.Click += new EventHandler(Im_Click);
            ToolStripMenuItem NIm = new ToolStripMenuItem();
            NIm.Text = "Refresh";
            NIm.ShortcutKeys = Keys.F5;
            NIm.Click += new EventHandler(NIm_Click);
            Ctx.Items.Add(NIm);
            Ctx.Items.Add("View Html").Click += new EventHandler(exBrowser_Click);
            ContextMenuStrip = Ctx;
            PageRefresh += new EventHandler(exBrowser_PageRefresh);
        }

        void exBrowser_PageRefresh(object sender, EventArgs e)
        {

        }

        public event EventHandler PageRefresh;
        /// <summary>
        /// Refresh only raises PageRefresh; reloading, if any, is left to subscribers.
        /// </summary>
        private void NIm_Click(object sender, EventArgs e)
        {
            PageRefresh(sender, e);
        }
        /// <summary>
        /// Reads WebBrowser's non-public _axIWebBrowser2 field by reflection and sets Silent on the
        /// COM browser it holds. It returns quietly when the field is absent or the COM object has
        /// not been created yet.
        /// </summary>
        public void HideScriptErrors(WebBrowser wb, bool Hide)
        {
            System.Reflection.FieldInfo fiComWebBrowser = typeof(WebBrowser).GetField("_axIWebBrowser2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (fiComWebBrowser == null) return;
            Object objComWebBrowser = fiComWebBrowser.GetValue(wb);
            if (objComWebBrowser == null) return;
            objComWebBrowser.GetType().InvokeMember("Silent", System.Reflection.BindingFlags.SetProperty, null, objComWebBrowser, new object[] { Hide });
        }

        void Im_Click(object sender, EventArgs e)
        {

            Controls.EnterData.RatedForms.EventsForm Tg = new Dalratra.Controls.EnterData.RatedForms.EventsForm();
            Tg.ShowMe(this);
        }

        void exBrowser_CommandExcuted(string Scrpt)
        {
        }

        public bool MeIsBsy
        {
            get { return IsBusy; }
        }

        /// <summary>
        /// Walks the Nms element's children by index. For each child with a next sibling, it adds a
        /// pair of that sibling's id and the InnerText of the next sibling of the Elmnt element's
        /// child at the same index. For example, a sibling with id a paired with text x gives (a,
        /// x). Elmnt needs at least as many children as Nms, because both are indexed by i. If
        /// either element is flagged by SpFun.NoText, the result is an empty list.
        /// </summary>
        public List<TowStringsValue> GetListItems(string Elmnt, string Nms)
        {
            List<TowStringsValue> ls = new List<TowStringsValue>();
            HtmlElement Nd = Document.GetElementById(Nms);
            if (Dalratra.Classes.SpFun.NoText(Nd)) return ls;
            HtmlElement bDy = Document.GetElementById(Elmnt);
            if (Dalratra.Classes.SpFun.NoText(bDy)) return ls;
            for (int i = 0; i < Nd.Children.Count; i++)
            {
                HtmlElement el = Nd.Children[i];
                if (Dalratra.Classes.SpFun.NoText(el)) continue;
                el = el.NextSibling;
                if (Dalratra.Classes.SpFun.NoText(el)) continue;
                if (el != null)
                {
                    TowStringsValue Tv = new TowStringsValue(el.Id, "");
                    if (bDy.Children[i].NextSibling != null)
                    {
                        HtmlElement el2 = bDy.Children[i].NextSibling;
                        if (!Dalratra.Classes.SpFun.NoText(el2)) Tv.Value2 = el2.InnerText;
                    }
                    ls.Add(Tv);
                }
            }
            return ls;
        }

        /// <summary>
        /// Returns inner HTML, not plain text, or an empty string for a missing id. Unlike
        /// GetValue, it leaves the restart flag unset.
        /// </summary>
        public string GetText(string Elmnt)
        {
            HtmlElement el2 = Document.GetElementById(Elmnt);
            if (el2 != null)
            {
                string Clm = el2.InnerHtml;
                return Clm;
            }
            return "";
        }

        /// <summary>
        /// Reading resets the flag, so only the first read after a failed lookup returns true.
        /// </summary>
        public bool ErrorNeedRestartWeb
        {
            get
            {
                if (_rst)
                {
                    _rst = false;
                    return true;
                }
                else return false;
            }
        }
        /// <summary>
        /// Returns the value attribute. When that is empty, it falls back to cutting text out of
        /// the element's inner HTML after the second &lt;option tag. A parsing exception gives an
        /// empty string, and a missing element also sets the restart flag.
        /// </summary>
        public string GetValue(string Elmnt)
        {
            HtmlElement el2 = Document.GetElementById(Elmnt);
            if (el2 != null)
            {
                try
                {
                    string Clm = Dalratra.Classes.SpFun.CString(el2.GetAttribute("value"));
                    if (Clm.Length == 0)
                    {
                        string el3 = Dalratra.Classes.SpFun.CString(el2.InnerHtml);
                        int indx = el3.ToLowerInvariant().IndexOf("<option");
                        int len = -1;
                        if (indx > -1)
                        {
                            // Moving 5 characters past the match puts the start inside the first
                            // <option tag, so the next search, now case-sensitive, finds the
                            // second one.
                            el3 = el3.Substring(indx + 5);
                            indx = el3.IndexOf("<option");
                            if (indx > -1)
                            {
                                el3 = el3.Substring(indx + 5);
                                indx = el3.IndexOf('"') + 1;
                                // When </option> is absent, IndexOf gives -1, len becomes -3, and
                                // Clm stays empty.
                                len = el3.IndexOf("</option>") - 2;
                                if (len > -1)
                                    Clm = el3.Substring(indx + 1, len - indx);
                            }
                        }
                    }
                    return Clm;
                }
                catch (Exception)
                {
                    return "";
                }
            }
            else
                _rst = true;
            return "";
        }

        /// <summary>
        /// Goes through GetValue, so a missing element also sets the restart flag.
        /// </summary>
        public double GetNumber(string Elmnt)
        {
            return Dalratra.Classes.EnCoding.Val(GetValue(Elmnt));
        }
        public bool SetValue(string Emnt, string Vlu)
        {
            return SetValue(Emnt, Vlu, false);
        }
        /// <summary>
        /// Writes the value attribute; slct true focuses the element first.
        /// </summary>
        public bool SetValue(string Emnt, string Vlu, bool slct)
        {
            return SetValue(Emnt, Vlu, "value", slct);
        }
        public bool Exists(string Emnt)
        {
            HtmlElement el2 = Document.GetElementById(Emnt);
            if (Dalratra.Classes.SpFun.NoText(el2)) return false;
            return true;
        }
        /// <summary>
        /// Loads the trimmed URL in a separate, throwaway 1024x768 WebBrowser on a new STA thread,
        /// as the ActiveX browser requires. It pumps messages with DoEvents until that browser is
        /// Complete. Join blocks the caller until then, and this control's own document is left
        /// unchanged.
        /// </summary>
        public void LoadUrl(string txtUrl)
        {
            string url = txtUrl.Trim();
            var t = new Thread((ThreadStart)(() =>
            {
                using (WebBrowser browser = new WebBrowser())
                {
                    browser.ScrollBarsEnabled = false;
                    browser.AllowNavigation = true;
                    browser.Navigate(url);
                    browser.Width = 1024;
                    browser.Height = 768;

                    while (browser.ReadyState != WebBrowserReadyState.Complete)
                    {
                        Application.DoEvents();
                    }
                }
            }));
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
        }

        /// <summary>
        /// Uses the option's outer HTML. When it contains value, the extracted value is returned
        /// after CommandExcuted is raised with InsSlc text; otherwise an Actvts message is raised
        /// and an empty string is returned.
        /// </summary>
        private string GetObtionValue(HtmlElement Nd)
        {
            string El = Dalratra.Classes.SpFun.CString(Nd.OuterHtml);
            string Ori = El;
            if (Dalratra.Classes.SpFun.CString(El).IndexOf("value") > -1)
            {
                El = GetValueFromEmelent(El); 
                CommandExcuted("InsSlc('" + Ori + "'," + El);
                return El;
            }
            else
            {
                CommandExcuted("Actvts('" + El);
                return "";
            }
        }

        /// <summary>
        /// For &lt;option value="5"&gt;Five&lt;/option&gt;, the text after value= is lowercased and
        /// cut after the first quote and before &gt;, leaving 5". Dropping quotes gives 5, which is
        /// returned bare if SpFun.IsNumber accepts it; otherwise it is wrapped in single quotes, so
        /// abc becomes 'abc'.
        /// </summary>
        private string GetValueFromEmelent(string nv)
        {
            if (nv.ToLowerInvariant().IndexOf("value") > -1)
                nv = nv.ToLowerInvariant().Substring(nv.IndexOf("value") + "value".Length).TrimStart('=');
            if (nv.IndexOf('"') > -1)
                nv = nv.Substring(nv.IndexOf('"') + 1);
            if (nv.ToLowerInvariant().IndexOf(">") > -1)
                nv = nv.Remove(nv.ToLowerInvariant().IndexOf(">"));
            if (nv.IndexOf("<") > -1)
                nv = nv.Remove(nv.IndexOf("<") - 1);
            if (nv.IndexOf(" ") > -1)
                nv = nv.Substring(nv.IndexOf(" ") + 1);
            nv = nv.Replace("\"", "");
            if (!Dalratra.Classes.SpFun.IsNumber(nv))
                nv = "'" + nv + "'";
            return nv;
        }

        /// <summary>
        /// A select gets InsSlc with the value of the child whose InnerText equals Vlu. When no
        /// child matches, it falls back to the child at index 1 if there are at least two. Other
        /// elements raise CommandExcuted and set attribute Prp directly. A missing element sets the
        /// restart flag but still returns true; only an exception returns false.
        /// </summary>
        public bool SetValue(string Emnt, string Vlu, string Prp, bool slct)
        {
            try
            {
                HtmlElement el2 = Document.GetElementById(Emnt);
                if (slct)
                    el2.Focus();
                if (el2 != null)
                {
                    switch (GetElementType(el2))
                    {
                        case ElementType.Select:
                            if (el2.Children.Count > 0)
                            {
                                foreach (HtmlElement Nd in el2.Children)
                                {
                                    if (Nd.InnerText == Vlu)
                                    {
                                        ExcuteScript("InsSlc('" + Emnt + "'," + GetObtionValue(Nd).ToString().ToLowerInvariant() + ")");
                                        return true;
                                    }
                                }
                                if (el2.Children.Count > 1) ExcuteScript("InsSlc('" + Emnt + "'," + GetObtionValue(el2.Children[1]).ToString().ToLowerInvariant() + ")");
                            }
                            break;
                        case ElementType.Checkbox:
                            // Vlu is inserted unquoted after lowercasing, so it must read as a
                            // script literal such as true or false.
                            ExcuteScript("Cbxvl('" + Emnt + "'," + Vlu.ToLowerInvariant() + ")");
                            break;
                        default:
                            CommandExcuted("SetVal('" + Emnt + "','" + Prp + "'," + Vlu + "'");
                            el2.SetAttribute(Prp, Vlu);
                            break;
                    }
                }
                else
                    _rst = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Skips 7 characters after class=, the equals sign and an opening quote, then reads up to
        /// the next double quote. For example, class="box" gives box. A missing element or any
        /// exception gives an empty string.
        /// </summary>
        public string GetClassName(string Emnt)
        {
            try
            {
                HtmlElement el2 = Document.GetElementById(Emnt);
                if (el2 != null)
                {
                    string El = el2.OuterHtml;
                    int indx = El.IndexOf("class=") + 7;
                    int len = El.IndexOf('"', indx);
                    El = El.Substring(indx, len - indx);
                    return El;
                }
            }
            catch (Exception)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// InnerHtml is assigned last, so the final content is Vlu parsed as HTML.
        /// </summary>
        public bool SetText(string Emnt, string Vlu)
        {
            try
            {
                HtmlElement el2 = Document.GetElementById(Emnt);
                if (el2 != null)
                {
                    el2.InnerText = Vlu;
                    el2.InnerHtml = Vlu;
                }
                else
                    _rst = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public void FocusElement(string Emnt)
        {
            // The id is placed inside single quotes in the script, so it must not contain one.
            string Scrpt = "document.getElementById('" + Emnt + "').focus()";
            ExcuteScript(Scrpt);
        }
        /// <summary>
        /// Runs script in the current document.
        /// </summary>
        public void ExcuteScript(string JsC)
        {
            // Text flagged by SpFun.NoText is skipped. Otherwise the string goes to the page's
            // eval, and its result is discarded.
            if (!Dalratra.Classes.SpFun.NoText(JsC))
            {
                this.Document.InvokeScript("eval", new object[] { JsC });
            }
        }
        /// <summary>
        /// Raises CommandExcuted with the script but does not run it, then navigates to
        /// about:blank, which is cancelled while AffectLinks is false. It returns false only if one
        /// of these throws.
        /// </summary>
        public bool ExecuteCommand(string Scrpt)
        {
            try
            {
                CommandExcuted(Scrpt);
                Navigate("about:blank");
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool RunEvent(string Emnt)
        {
            return RunEvent(Emnt, "onclick", 0);
        }
        public bool RunEventByName(string Emnt)
        {
            return RunEvent(Emnt, "onclick", 1);
        }
        public bool RunEventByTag(string Emnt)
        {
            return RunEvent(Emnt, "onclick", 2);
        }
        /// <summary>
        /// SrhBy: 1 finds the element by name, 2 loops over its child elements, and 0 or any other
        /// value finds it by id. A true result means the script was issued, not that the event
        /// ran.
        /// </summary>
        public bool RunEvent(string Emnt, string Evnt, int SrhBy)
        {
            try
            {
                switch (SrhBy)
                {
                    case 2:
                        // For Emnt menu and Evnt onclick, this calls onclick() on every child of
                        // the element with id menu.
                        ExcuteScript("for (var i = 0;  i < document.getElementById('" + Emnt + "').children.length; i++) {document.getElementById('" + Emnt + "').children[i]." + Evnt + "()}");
                        break;
                    case 1: ExcuteScript("document.getElementsByName('" + Emnt + "')[0]." + Evnt + "()");
                        break;
                    case 0:
                    default:
                        ExcuteScript("document.getElementById('" + Emnt + "')." + Evnt + "()");
                        break;
                }
                return true;
            }


            catch (Exception)
            {
                return false;
            }
        }
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // exBrowser
            // 
            this.ScriptErrorsSuppressed = true;
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// View Html shows the current DocumentText in a new notepad window titled "Html Source: ".
        /// </summary>
        private void exBrowser_Click(object sender, EventArgs e)
        {
            ShowMessage(this.DocumentText, "Html Source: ");
        }
        /// <summary>
        /// Built in the constructor and assigned as this control's ContextMenuStrip.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip Ctx;
    }
}
