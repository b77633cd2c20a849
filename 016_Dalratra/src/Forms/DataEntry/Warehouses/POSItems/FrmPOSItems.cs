using System;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses.POSItems
{
    /// <summary>
    /// The items of a restaurant table's order. RestaurantView keeps one Restaurant_Users row per
    /// busy table (EntryCardGuide = the table's label, CardGuide = the order's bill guide, Available 0)
    /// and the ordered items in Restaurant_OrderedItems under the bill guide; MoveTo moves an order
    /// from one table to another on those rows.
    /// </summary>
    public class FrmPOSItems
    {
        /// <summary>
        /// Moves the order FromInvoice (the bill guide of the busy table dragged) onto the table
        /// dropped on: ToInvoice is that table's bill guide when it is busy (then the two orders are
        /// joined into it and the first table is freed) or its "Cr###" name when it is free (then the
        /// order's row moves to the table labelled Text). Guide, the view's layout guide, is not
        /// needed: the rows of the view keep their TypeGuide.
        /// Returns false when nothing was moved.
        /// </summary>
        public bool MoveTo(string FromInvoice, string ToInvoice, string Text, string Guide)
        {
            if (SpFun.NoText(FromInvoice) || FromInvoice == ToInvoice) return false;
            if (SpFun.CInt(SpFun.ScalarWithValues("SELECT COUNT(*) FROM Restaurant_Users WHERE CardGuide=@f", "@f", FromInvoice)) == 0) return false;
            bool TargetBusy = !SpFun.NoText(ToInvoice) &&
                SpFun.CInt(SpFun.ScalarWithValues("SELECT COUNT(*) FROM Restaurant_Users WHERE CardGuide=@t", "@t", ToInvoice)) > 0;
            if (TargetBusy)
            {
                // The items join the target's order; the first table is then freed as Bt3 of the
                // view frees one, and both bills are recalculated as SetTableEmpty does.
                if (SpFun.ExecuteWithValues("UPDATE Restaurant_OrderedItems SET CardGuide=@t WHERE CardGuide=@f", "@t", ToInvoice, "@f", FromInvoice) < 0) return false;
                SpFun.ExecuteWithValues("UPDATE Restaurant_Users SET CardGuide='', UserName='', EntryCardGuide='', Available=1 WHERE CardGuide=@f", "@f", FromInvoice);
                DatabaseValues.CheckBill(FromInvoice, DatabaseValues.BillUsePointsSystem("", FromInvoice), true, 0, false, "", false, 0);
                DatabaseValues.CheckBill(ToInvoice, DatabaseValues.BillUsePointsSystem("", ToInvoice), true, 0, false, "", false, 0);
                return true;
            }
            if (SpFun.NoText(Text)) return false;
            // A free table is known by its label: the order's row now names that table (its
            // TypeGuide, the view's, stays).
            return SpFun.ExecuteWithValues("UPDATE Restaurant_Users SET EntryCardGuide=@x WHERE CardGuide=@f", "@x", Text, "@f", FromInvoice) > 0;
        }
    }
}
