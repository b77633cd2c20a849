/*
 * Puts designer-side Text and PasswordChar properties in place of the MaskedTextBox's own, so the
 * designer reads and writes these values through its own rules. When a mask is set, Text works on
 * the mask's editable characters. PasswordChar reports the stored character even while the system
 * character is in use.
 */
namespace Elegant.Ui
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    internal class MaskedTextBoxDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        private char PasswordChar {
            get {
                MaskedTextBox maskedTextBox = this.Control as MaskedTextBox;
                // While the system password character is on, that setting is switched off just
                // long enough to read the stored PasswordChar, then switched back on.
                if (maskedTextBox.UseSystemPasswordChar)
                {
                    maskedTextBox.UseSystemPasswordChar = false;
                    char passwordChar = maskedTextBox.PasswordChar;
                    maskedTextBox.UseSystemPasswordChar = true;
                    return passwordChar;
                }
                return maskedTextBox.PasswordChar;
            }
            set {
                MaskedTextBox maskedTextBox = this.Control as MaskedTextBox;
                maskedTextBox.PasswordChar = value;
            }
        }

        private string Text {
            get {
                MaskedTextBox maskedTextBox = this.Control as MaskedTextBox;
                if (string.IsNullOrEmpty(maskedTextBox.Mask))
                {
                    return ((System.Windows.Forms.Control)maskedTextBox).Text;
                }
                // Prompt and literal characters are left out, so the mask 00-00 holding 12-34
                // returns 1234.
                return maskedTextBox.MaskedTextProvider.ToString(false, false);
            }
            set {
                MaskedTextBox maskedTextBox = this.Control as MaskedTextBox;
                if (string.IsNullOrEmpty(maskedTextBox.Mask))
                {
                    ((System.Windows.Forms.Control)maskedTextBox).Text = value;
                    return;
                }
                // The three flags are saved and forced on for the assignment, so a literal-free
                // string like the one the getter returns is laid into the mask. They are then
                // restored to their earlier values.
                bool resetOnSpace = maskedTextBox.ResetOnSpace;
                bool resetOnPrompt = maskedTextBox.ResetOnPrompt;
                bool skipLiterals = maskedTextBox.SkipLiterals;
                maskedTextBox.ResetOnSpace = true;
                maskedTextBox.ResetOnPrompt = true;
                maskedTextBox.SkipLiterals = true;
                ((System.Windows.Forms.Control)maskedTextBox).Text = value;
                maskedTextBox.ResetOnSpace = resetOnSpace;
                maskedTextBox.ResetOnPrompt = resetOnPrompt;
                maskedTextBox.SkipLiterals = skipLiterals;
            }
        }
        /// <summary>
        /// This override is empty, so the base default-setting step does nothing for this control.
        /// </summary>
        [Obsolete("This method has been deprecated. Use InitializeNewComponent instead.")]
        public override void OnSetComponentDefaults()
        {
        }

        protected override void PreFilterProperties(IDictionary properties)
        {
            base.PreFilterProperties(properties);
            string[] array = new string[2];
            array[0] = "Text";
            array[1] = "PasswordChar";
            Attribute[] array2 = new Attribute[0];
            // Each property found here is replaced by a descriptor bound to this designer's
            // private property of the same name, with no added attributes. Names missing from the
            // dictionary are skipped.
            for (int i = 0; i < array.Length; i++)
            {
                PropertyDescriptor propertyDescriptor = (PropertyDescriptor)properties[array[i]];
                if (propertyDescriptor != null)
                {
                    properties[array[i]] = TypeDescriptor.CreateProperty(typeof(MaskedTextBoxDesigner), propertyDescriptor, array2);
                }
            }
        }
    }
}
