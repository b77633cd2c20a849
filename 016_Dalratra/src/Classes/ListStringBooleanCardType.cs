using System.Collections.Generic;
using Dalratra.Classes;

namespace Dalratra
{
    /// <summary>What the bill chooser returns: the chosen bills (Value), whether any was chosen (Bool), their card type,
    /// whether only the items are to be added (Bool2) and the database they come from (Text).</summary>
    public class ListStringBooleanCardType
    {
        public ICardType CardType;
        public List<string> Value;
        public bool Bool;
        public bool Bool2;
        public string Text;

        public ListStringBooleanCardType(ICardType CardType, List<string> Value, bool Bool, bool Bool2, string Text)
        {
            this.CardType = CardType;
            this.Value = Value;
            this.Bool = Bool;
            this.Bool2 = Bool2;
            this.Text = Text;
        }
    }
}
