/*
 * WebBrowser control that drives print layout by writing JavaScript into its own document.
 * PrepareForJs turns off script error dialogs and writes the base script with the ro array and the
 * ExCalc routine. Later calls such as SetBorder and SetPadding go through ExecuteScript, which
 * appends each snippet to the document as a script block. AddSplitter lays a splitter control over
 * the page at a vertical offset, and GetElementByID finds an element inside a chosen page div.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Dalratra.Classes;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    public class SpWebBrowser : WebBrowser
    {
        public int StarTopPoint = 0;
        public int Index = 0;
        public List<string> ExtraCalculate = null;
        bool _rtl;
        public SpWebBrowser()
            : base()
        {
        }
        public void PrepareBeforePriner()
        {
            
        }
        //این متد باید بعد از ایجاد سند و تعیین مشخصات سند فراخوانده شود به عنوان مثال پادینگ خاصی که ما به عنوان مثال برای لینک رفتن و بازگشت درنظر گرفته ایم
        /// <summary>
        /// فراهم کردن مقدمات جهت چاپ برای به وسیله جی اس
        /// </summary>
        public void PrepareForJs()
        {
            ScriptErrorsSuppressed = true;//خطا پشتیبانی نکن
            ExtraCalculate = new List<string>();
            // ReportLanguageN becomes 1 when RightStart is true and 0 otherwise, so the line-break
            // check in ExCalc runs only for right-to-left output; for each ro entry it blanks a br
            // child at least as wide as the window and removes that entry's element from its
            // parent.
            String dt = @"" + @"var ro = [];  " + (RightStart ? @"var RightOut,RightOTop;" : "")
            + @" var ReportLanguageN = " + Convert.ToByte(RightStart) + @";

                    function ExCalc()
                    {
                      var j=0;
                      for(var i=0;i<ro.length;i++)
                      {
                        for(j=0;j<ro[i].e.childElementCount;j++)
                        {
                          if (ro[i].e.children[j].nodeName.toLowerCase() == 'br' && ReportLanguageN==1)
                                if (ro[i].e.children[j].offsetWidth >= innerWidth)
                                {
                          
                            ro[i].e.children[j].innerHTML = '&nbsp;';
                          j = 0;
                           // ro[i].e.offsetHeight=15;
                            try
                            {
                              ro[i].e.parentElement.removeChild(ro[i].e);
                            }
                            catch(err)
                            { } 
                            break;
                          }
                        }
                      }
                    }";
            Document.Write(dt);
        }
        public void AddSplitter(int OnTop)
        {
            SpWebSplitter sp = new SpWebSplitter();
            // The splitter spans the browser width and sits OnTop pixels from the top;
            // BringToFront keeps it above the page content.
            sp.Width = this.Width;
            sp.Location = new System.Drawing.Point(0, OnTop);
            this.Controls.Add(sp);
           sp.BringToFront();
        }
        
        public void SetBorder(string Cr, BorderEdge Eg, double Bw, BorderStyle Bs, int Bc)
        {
            // Drops the first character of the enum name and passes the rest, with the edge
            // number, the width and the converted colour, to the page function BrdRp.
            string BrSt = Bs.ToString().Substring(1);
            ExecuteScript("BrdRp(" + Cr + "," + (byte) Eg + "," + Bw.ToString() + ",'" + BrSt + "','" +
                          HTMLPrintTools.GetColor(Bc) + "');");
        }
        public void SetPadding(string Cr, BorderEdge Eg,  int Bc)
        {
            ExecuteScript("PdRp(" + Cr + "," + (byte) Eg + "," + Bc.ToString() + ");");
        }
        public bool RightStart
        {
            get { return _rtl; }
            set { _rtl = value; }
        }
        public void ExecuteScript(string JsC)
        {
            // Empty scripts are skipped; each call appends a new script block to the document.
            if(!SpFun.NoText(JsC))
            {
                String dt="<" + "script type='text/javascript'>" + JsC + "</" + "script>";
                this.Document.Write(dt);
            }   
        }

        public HtmlElement GetElementByID(int PIX,String PID)
        {
            // PIX counts from 1, so a value of 1 picks the first div; the id is lowercased once so
            // that the recursive search compares against the lowercase form.
            PID = PID.ToLowerInvariant();
            HtmlElement Pg = Document.GetElementsByTagName(@"div")[PIX-1];
            return GetElementByID(Pg, PID);
        }
        public HtmlElement GetElementByID(HtmlElement Pg, String PID)
        {
            // Searches depth-first in document order and returns the first child whose lowercased
            // id matches, or null when none does.
            foreach (HtmlElement S in Pg.Children)
            {
                if (S.Id.ToLowerInvariant() == PID) return S;
                HtmlElement R = GetElementByID(S, PID);
                if (R != null) return R;
            }
            return null;
        }
    }
}
