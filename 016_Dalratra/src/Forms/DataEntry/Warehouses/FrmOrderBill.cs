namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>A new bill for a customer's card (Command/NewCardsBill): the bill screen with the customer set as the bill's agent.</summary>
    public class FrmOrderBill : FrmBill
    {
        public void ShowMe(string Agent, string OnKey)
        {
            KeysToSave["agent"] = Agent;
            ShowMe(OnKey);
        }
    }
}
