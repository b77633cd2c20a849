/*
 * Fills a ribbon combo box with four translated entries, each with an image. PrepareAll fixes
 * their order, so an item's index follows the order of its AddThis call.
 */
using System.Drawing;
using System.Windows.Forms;

using StaticClasses;
using Dalratra.Classes;
using Dalratra.Controls.Report.DesignCard.GridProperties;
namespace Dalratra.Controls.ForProgram
{
    public class AccessLevelCombo : Ribbon.ObdavoComboBox
    {
        public void PrepareAll()
        {
            AddThis(Translator.Term(SpecialWords.NoneText), Properties.Resources.I1);
            AddThis(Translator.Term(SpecialWords.StayText), Properties.Resources.I2);
            AddThis(Translator.Term(SpecialWords.StayPlusText), Properties.Resources.I3);
            AddThis(Translator.Term(SpecialWords.AddNewText), Properties.Resources.I4);
        }
        public void AddThis(string Txt, Image Img)
        {
            // Each entry is a Theme object that pairs text passed through Translator.Term with its
            // image, and it is appended to the end of Items.
            Elegant.Ui.Samples.ControlsSample.Theme MyIt = new Elegant.Ui.Samples.ControlsSample.Theme(Translator.Term(Txt), Img);
            this.Items.Add(MyIt);
        }
    }
}
