/*
 * A non-editable combo box for choosing a security level on a DataForm. PrepareMe must be called
 * once the box sits on its form. It links box and form both ways, sets the display bindings, and
 * either lets PermissionsStaticTools.PrepareCombo fill the items or adds four default levels. Each
 * selection writes SelectedIndex + 1 to the form's CurrentSecurity, and Value returns the same
 * number.
 */
using System;
using System.ComponentModel;using System.Windows.Forms;
using System.Drawing;

using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Elegant.Ui;
using Elegant.Ui.Samples.ControlsSample;


namespace Dalratra.Controls.EnterDataXtra {
    public class SecurityComboBox: Elegant.Ui.ComboBox {
        DataForm MyForm;
        public bool IsVisible = true;
        public SecurityComboBox() {

            Editable = false;
            SelectedIndexChanged +=SecurityComboBox_SelectedIndexChanged;
            ItemHeight = 23;
          LabelText =
       "مستوى السرية";
                TabStop = false;
        }

        void SecurityComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Until PrepareMe finds a DataForm, MyForm is null and selections are not passed on;
            // the first item maps to level 1.
            if(MyForm != null)MyForm.CurrentSecurity = (byte)(SelectedIndex + 1);
        }

        public void PrepareMe() {
            // If the form is not a DataForm, the cast failure is swallowed and MyForm stays null.
            try{
            MyForm = (DataForm)FindForm();
            }catch {
            }
            if(MyForm != null) MyForm.MySecurityControl = this;
            this.LabelText = Translator.Term("مستوى السرية");
            DisplayMember = "Name";
            DrawMode = DrawMode.Normal;
            ItemImagePropertyName = "Image";
            ValueMember = "Value";
            DroppedDown = false;
            SelectedItemImageSize = new Size(16,16); 
            if(!Dalratra.Forms.DataEntry.Tools.RelatedForm.PermissionsStaticTools.PrepareCombo(this, MyForm)) {

                AddThis("&1- سري للغاية", "1", Dalratra.Properties.Resources.I1);
                AddThis("&2- سري", "2", Dalratra.Properties.Resources.I2);
                AddThis("&3- خاص", "3", Dalratra.Properties.Resources.I3);
                AddThis("&4- غير مصنف", "4", Dalratra.Properties.Resources.I4);
            }
            // If the index changes, SelectedIndexChanged sets the form's level to 1.
            SelectedIndex = 0;
        }

        public int Value {
            get {
                return SelectedIndex + 1;
            }
        }

        public void AddThis(string Txt, string Vlu, Image Img) {
            Theme th = new Theme(Translator.Term(Txt), Vlu, Img);
            Items.Add(th);
        }

    }
}
