/*
 * Parses text made of named tags into a tree: the root keeps the whole text, and each top-level
 * tag becomes a child node with its name and inner text, which is parsed again for nested tags.
 * ToString rebuilds the tagged text from the tree. MsgClass uses the tree as a message that can be
 * set from or turned into UTF-16 bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace TransactionsController.Classes
{
    public class TextToTree
    {
        #region //public
        /// <summary>
        /// Raw inner text of this node, or the full message for the root.
        /// </summary>
        public string Text;
        /// <summary>
        /// Tag name, or empty for the root.
        /// </summary>
        public string Name;        
        /// <summary>
        /// Child nodes parsed from Text, in the order found.
        /// </summary>
        public List<TextToTree> Items;
        #endregion        
        #region //public
        /// <summary>
        /// Rebuilds tagged text: a node with a Name is wrapped in its tag and holds its raw Text,
        /// or its children's output when it has no Text.
        /// </summary>
        public string ToString()
        {
            string MyOut = "";
            string MyTop = "";
            string MyBottom = "";
            // The root has an empty Name, so it is not wrapped and returns its stored Text
            // unchanged.
            if (Name.VLength() > 0)
            {
                MyTop = "<" + Name + ">";
                MyBottom = "</" + Name + ">";
            }
            foreach (TextToTree ItSk in Items)
                MyOut += ItSk.ToString();
            // Children are used only when Text is empty, so for a parsed node the raw text wins
            // over the rebuilt one.
            return MyTop + (Text.VLength() > 0 ? Text : MyOut) + MyBottom;
        }
        public TextToTree(string Msg)
        {
            Text = "";
            Name = "";
            Items = new List<TextToTree>();
            LoadText(Msg);
        }
        public TextToTree()
        {
            Text = "";
            Name = "";
            Items = new List<TextToTree>();
        }
        public void LoadText(string Msg)
        {
            Text = Msg;
            Generate(this, Msg);
        }
        #endregion
        #region //private
        private void Generate(TextToTree thiText, string thiMSG)
        {
            string MyData = thiMSG;
            int Idcop1 = 0;
            int Idcop2 = 0;
            string StName = "";
            string StText = "";
            while (MyData.VPosOF("<") > -1)
            {
                Idcop1 = MyData.VPosOF("<") + 1;
                Idcop2 = MyData.VPosOF(">");
                // If a '>' comes before the next '<', no node is made and the text is cut just
                // past that '<'.
                if (Idcop2 >= Idcop1)
                {
                    StName = MyData.GetCopy(Idcop1, Idcop2 - Idcop1);
                    Idcop1 = Idcop2 + 1;
                    // The tag's end is the matching "</Name>"; for "<a>x</a><b>y</b>" this gives
                    // child "a" with text "x", then child "b" with "y".
                    Idcop2 = MyData.VPosOF("</" + StName + ">");
                    StText = MyData.GetCopy(Idcop1, Idcop2 - Idcop1);
                    // The constructor parses StText again, so "<a><c>1</c></a>" gives child "a"
                    // whose own child is "c".
                    TextToTree Mem = new TextToTree(StText);
                    Mem.Name = StName;
                    thiText.Items.Add(Mem);
                    Idcop1 = Idcop2 + ("</" + StName + ">").VLength();
                } 
                // The remaining text starts after the closing tag, so the next top-level tag is
                // found on the next pass.
                MyData = MyData.Substring(Idcop1);
            }
        }
        #endregion
    }    
    public class MsgClass : TextToTree
    {     
        public string MyData 
        {
            // Reading MyData rebuilds the text through ToString, and writing it parses new text
            // through LoadText.
            get { return ToString(); }
            set { LoadText(value); }
        }
        /// <summary>
        /// UTF-16 (Encoding.Unicode) is used, the same encoding as the byte-array constructor, so
        /// bytes round-trip.
        /// </summary>
        public Byte[] ToByteArrey()
        {
            List<Byte> MyData = new List<byte>();
            string MyOut = this.MyData;
            if (MyOut.VLength()> 0)
                MyData.AddRange(Encoding.Unicode.GetBytes(MyOut));
            return MyData.ToArray();
        }                       
        /// <summary>
        /// The base parameterless constructor runs first, so Items exists before MyData is set.
        /// </summary>
        public MsgClass(Byte[] ForData)
        {
            MyData = Encoding.Unicode.GetString(ForData);
        } 
        public MsgClass(string ForData)
        {
            MyData = ForData;
        }
    }
}
