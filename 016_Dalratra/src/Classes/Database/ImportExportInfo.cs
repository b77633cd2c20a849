/*
 * Builds and caches three lists of import field definitions: one for items, one for bonds and one
 * for bills. Each entry pairs a numeric id with a display caption, and some entries carry extra
 * constructor arguments. Each public method fills its own private field on the first call and
 * returns that same list object on every later call. The three methods share no state, so they can
 * be called in any order. Captions that use ProgramLanguage.Term are resolved once, when the list
 * is first built.
 */
using System.Collections.Generic;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Classes.Database
    {
    public class ImportExportInfo
        {

        /// <summary>
        /// Cache for ItemsFieldsTypes. It stays null until the first call and holds the same list
        /// from then on.
        /// </summary>
        List<ImportFieldType> _itemsFieldsTypes;
        /// <summary>
        /// Cache for BondsFieldsTypes, filled on that method's first call.
        /// </summary>
        List<ImportFieldType> _bondsFieldsTypes;
        /// <summary>
        /// Cache for BillsFieldsTypes, filled on that method's first call.
        /// </summary>
        List<ImportFieldType> _billsFieldsTypes;

        public List<ImportFieldType> ItemsFieldsTypes()
            {

            // The whole list is built only while the field is null. Later calls skip the block, so
            // entries are never added twice.
            if (_itemsFieldsTypes == null)
                {
                _itemsFieldsTypes = new List<ImportFieldType>();

            // Entries are added in display order, which is not the same as id order. Code that
            // needs a field's id must read it from the entry, not from its position in the list.
            _itemsFieldsTypes.Add(new ImportFieldType(1, "Item Code"));
            // Entries 2 and 4 are the only item fields built with the four-argument constructor,
            // both with true and 1. Every other item entry passes just an id and a caption.
            _itemsFieldsTypes.Add(new ImportFieldType(2, "Item Name(Eng)", true, 1));
            _itemsFieldsTypes.Add(new ImportFieldType(3, "Item Name(Arb)"));
            _itemsFieldsTypes.Add(new ImportFieldType(4, "Item Type", true, 1));
            _itemsFieldsTypes.Add(new ImportFieldType(5, "Unit"));
            _itemsFieldsTypes.Add(new ImportFieldType(6, "Purchase"));
            _itemsFieldsTypes.Add(new ImportFieldType(7, "Sale"));
            _itemsFieldsTypes.Add(new ImportFieldType(8, "Profit Percent"));
            _itemsFieldsTypes.Add(new ImportFieldType(9, "Tax"));
            _itemsFieldsTypes.Add(new ImportFieldType(10, "Measurement"));
            // Ids 43, 44, 41 and 42 sit between 10 and 11. As a result, Width, Depth, Height and
            // Bar Code appear after Measurement even though their ids are higher.
            _itemsFieldsTypes.Add(new ImportFieldType(43, "Width"));
            _itemsFieldsTypes.Add(new ImportFieldType(44, "Depth"));
            _itemsFieldsTypes.Add(new ImportFieldType(41, "Height"));
            _itemsFieldsTypes.Add(new ImportFieldType(42, "Bar Code"));
            _itemsFieldsTypes.Add(new ImportFieldType(11, "Minimum Store"));
            _itemsFieldsTypes.Add(new ImportFieldType(12, "Maximum Store"));
            _itemsFieldsTypes.Add(new ImportFieldType(13, "Re-Order Point"));
            _itemsFieldsTypes.Add(new ImportFieldType(14, "Storing"));
            _itemsFieldsTypes.Add(new ImportFieldType(15, "Inventory Date"));
            _itemsFieldsTypes.Add(new ImportFieldType(16, "Production Date"));
            _itemsFieldsTypes.Add(new ImportFieldType(17, "Expire Date"));

            // Ids jump from 17 to 21. Ids 18 to 20, 28 to 30 and 38 to 40 are never assigned in
            // this list.
            _itemsFieldsTypes.Add(new ImportFieldType(21, "In Price List 1"));
            _itemsFieldsTypes.Add(new ImportFieldType(22, "In Price List 2"));
            _itemsFieldsTypes.Add(new ImportFieldType(23, "In Price List 3"));
            _itemsFieldsTypes.Add(new ImportFieldType(24, "Expense Account"));
            // The caption joins a translated term to a fixed English suffix with no space. For
            // example, if Term("Sales") returns "Sales", the caption is "Sales(Account)". The
            // translation is whatever Term returns on the first call and does not change after
            // that.
            _itemsFieldsTypes.Add(new ImportFieldType(25, ProgramLanguage.Term("Sales") + "(Account)"));
            _itemsFieldsTypes.Add(new ImportFieldType(26, ProgramLanguage.Term("Purchase") + "(Account)"));
            _itemsFieldsTypes.Add(new ImportFieldType(27, ProgramLanguage.Term("Tax") + "(Account)"));
            _itemsFieldsTypes.Add(new ImportFieldType(31, "Checker ID"));
            _itemsFieldsTypes.Add(new ImportFieldType(32, "Color ID"));
            _itemsFieldsTypes.Add(new ImportFieldType(33, "Size ID"));
            _itemsFieldsTypes.Add(new ImportFieldType(34, "Country of Origin"));

            // Same pattern as the account captions, but with the fixed suffix "(Department)" on
            // ids 35 to 37.
            _itemsFieldsTypes.Add(new ImportFieldType(35, ProgramLanguage.Term("Sales") + "(Department)"));
            _itemsFieldsTypes.Add(new ImportFieldType(36, ProgramLanguage.Term("Purchase") + "(Department)"));
            _itemsFieldsTypes.Add(new ImportFieldType(37, ProgramLanguage.Term("Tax") + "(Department)"));
            _itemsFieldsTypes.Add(new ImportFieldType(45, "Size Code 1"));
            _itemsFieldsTypes.Add(new ImportFieldType(46, "Size Code 2"));
            _itemsFieldsTypes.Add(new ImportFieldType(47, "Item Extended Field Text 1"));
            _itemsFieldsTypes.Add(new ImportFieldType(48, "Item Extended Field Text 2"));
            _itemsFieldsTypes.Add(new ImportFieldType(49, "Item Extended Field Text 3"));
            _itemsFieldsTypes.Add(new ImportFieldType(50, "Item Extended Field Text 4"));
            _itemsFieldsTypes.Add(new ImportFieldType(51, "Item Extended Field Text 5"));
            _itemsFieldsTypes.Add(new ImportFieldType(52, "Unit 1 Factor"));
            _itemsFieldsTypes.Add(new ImportFieldType(53, "Unit 1 Price"));
            _itemsFieldsTypes.Add(new ImportFieldType(54, "Unit 2 Factor"));
            _itemsFieldsTypes.Add(new ImportFieldType(55, "Unit 2 Price"));
            _itemsFieldsTypes.Add(new ImportFieldType(56, "Unit 3 factor"));
            // Id -1 is the only negative id, and it appears only in the item list. The bonds and
            // bills lists have no matching "Do not import" entry.
            _itemsFieldsTypes.Add(new ImportFieldType(-1, "Do not import"));

            // Ids 100 to 102 and 111 to 117 join two translated terms with a single space. For
            // example, if the terms come back unchanged, this caption is "Permanent Discount
            // (Value)".
            _itemsFieldsTypes.Add(new ImportFieldType(100, ProgramLanguage.Term("Permanent") + " " + ProgramLanguage.Term("Discount (Value)")));
            _itemsFieldsTypes.Add(new ImportFieldType(101, ProgramLanguage.Term("Permanent") + " " + ProgramLanguage.Term("Discount (Percentage)")));
            _itemsFieldsTypes.Add(new ImportFieldType(102, ProgramLanguage.Term("Permanent") + " " + ProgramLanguage.Term("Discount (Note)")));
            _itemsFieldsTypes.Add(new ImportFieldType(111, ProgramLanguage.Term("Permanent") + " " + ProgramLanguage.Term("Addition (Value)")));
            _itemsFieldsTypes.Add(new ImportFieldType(112, ProgramLanguage.Term("Permanent") + " " + ProgramLanguage.Term("Addition (Percentage)")));
            _itemsFieldsTypes.Add(new ImportFieldType(113, ProgramLanguage.Term("Permanent") + " " + ProgramLanguage.Term("Addition (Note)")));
            _itemsFieldsTypes.Add(new ImportFieldType(114, ProgramLanguage.Term("Permanent") + " " + ProgramLanguage.Term("Additional Tax (Value)")));
            _itemsFieldsTypes.Add(new ImportFieldType(115, ProgramLanguage.Term("Permanent") + " " + ProgramLanguage.Term("Additional Tax (Percentage)")));
            _itemsFieldsTypes.Add(new ImportFieldType(116, ProgramLanguage.Term("Permanent") + " " + ProgramLanguage.Term("Additional Tax (Note)")));
            _itemsFieldsTypes.Add(new ImportFieldType(117, ProgramLanguage.Term("Permanent") + " " + ProgramLanguage.Term("Already Included Tax (Note)")));
                }

            // Returns the cached list itself, not a copy. Any change a caller makes to it is seen
            // by every later caller.
            return _itemsFieldsTypes;
            }

        public List<ImportFieldType> BondsFieldsTypes()
            {
            // Same lazy build as the item list: the entries are created once and then reused.
            if (_bondsFieldsTypes == null)
                {
                _bondsFieldsTypes = new List<ImportFieldType>();

            // Only the entries given ValueType.Number pass a value type: 1, 5, 6,
            // 23, 24 and 25. All the others use the two-argument constructor.
            _bondsFieldsTypes.Add(new ImportFieldType(1, "Reference", ValueType.Number));
            // Ids in this list run from 1 to 27 with no gaps, in the order they are added. Here
            // list position plus one equals the id.
            _bondsFieldsTypes.Add(new ImportFieldType(2, "Date"));
            _bondsFieldsTypes.Add(new ImportFieldType(3, "Customer Name"));
            _bondsFieldsTypes.Add(new ImportFieldType(4, "Phone"));
            _bondsFieldsTypes.Add(new ImportFieldType(5, "Discount", ValueType.Number));
            _bondsFieldsTypes.Add(new ImportFieldType(6, "Taxes", ValueType.Number));
            _bondsFieldsTypes.Add(new ImportFieldType(7, "Currency"));
            _bondsFieldsTypes.Add(new ImportFieldType(8, "Commission"));
            _bondsFieldsTypes.Add(new ImportFieldType(9, "Item Code"));
            _bondsFieldsTypes.Add(new ImportFieldType(10, "Item Name"));
            _bondsFieldsTypes.Add(new ImportFieldType(11, "Unit"));
            _bondsFieldsTypes.Add(new ImportFieldType(12, "Store Name"));
            _bondsFieldsTypes.Add(new ImportFieldType(13, "Store Number"));
            _bondsFieldsTypes.Add(new ImportFieldType(14, "Cost Center Name"));
            _bondsFieldsTypes.Add(new ImportFieldType(15, "Cost Center Number"));
            _bondsFieldsTypes.Add(new ImportFieldType(16, "Size"));
            _bondsFieldsTypes.Add(new ImportFieldType(17, "Color"));
            _bondsFieldsTypes.Add(new ImportFieldType(18, "Country of Origin"));
            _bondsFieldsTypes.Add(new ImportFieldType(19, "Notes"));
            _bondsFieldsTypes.Add(new ImportFieldType(20, "Fixed Item Price"));
            _bondsFieldsTypes.Add(new ImportFieldType(21, "Unit Quantity"));
            // The caption is the literal text "Field 22". It is not passed through
            // ProgramLanguage.Term, and no captions in the bonds list are.
            _bondsFieldsTypes.Add(new ImportFieldType(22, "Field 22"));
            _bondsFieldsTypes.Add(new ImportFieldType(23, "Quantity", ValueType.Number));
            _bondsFieldsTypes.Add(new ImportFieldType(24, "VAT 1", ValueType.Number));
            _bondsFieldsTypes.Add(new ImportFieldType(25, "VAT 2", ValueType.Number));
            _bondsFieldsTypes.Add(new ImportFieldType(26, "Discount Percent"));
            _bondsFieldsTypes.Add(new ImportFieldType(27, "Price"));
                }
            // Returns the shared cached instance, so changes made by any caller persist for all
            // later callers.
            return _bondsFieldsTypes;
            }

        public List<ImportFieldType> BillsFieldsTypes()
            {
            // Built once on the first call, like the other two lists.
            if (_billsFieldsTypes == null)
                {
                _billsFieldsTypes = new List<ImportFieldType>();

            // Ids 1, 4, 5 and 6 are the only bill entries built with ValueType.Number. All other
            // bill entries use the two-argument constructor.
            _billsFieldsTypes.Add(new ImportFieldType(1, "Reference", ValueType.Number));
            _billsFieldsTypes.Add(new ImportFieldType(2, "Document Type"));
            _billsFieldsTypes.Add(new ImportFieldType(3, "Issue Date"));
            _billsFieldsTypes.Add(new ImportFieldType(4, "Expire Date", ValueType.Number));
            _billsFieldsTypes.Add(new ImportFieldType(5, "Customer Name", ValueType.Number));
            _billsFieldsTypes.Add(new ImportFieldType(6, "Supplier Name", ValueType.Number));
            _billsFieldsTypes.Add(new ImportFieldType(7, "Phone"));
            _billsFieldsTypes.Add(new ImportFieldType(8, "Check No."));
            _billsFieldsTypes.Add(new ImportFieldType(9, "Bank Name"));
            // Id 48 is added between 9 and 10, so Currency is listed after Bank Name even though
            // its id is higher than the item fields that follow.
            _billsFieldsTypes.Add(new ImportFieldType(48, "Currency"));
            _billsFieldsTypes.Add(new ImportFieldType(10, "Discount"));
            _billsFieldsTypes.Add(new ImportFieldType(11, "Taxes"));
            _billsFieldsTypes.Add(new ImportFieldType(12, "Store Name"));
            _billsFieldsTypes.Add(new ImportFieldType(13, "Store Number"));
            _billsFieldsTypes.Add(new ImportFieldType(14, "Cost Center Name"));
            _billsFieldsTypes.Add(new ImportFieldType(15, "Cost Center Number"));
            _billsFieldsTypes.Add(new ImportFieldType(16, "Account Name"));
            _billsFieldsTypes.Add(new ImportFieldType(17, "Account Number"));
            _billsFieldsTypes.Add(new ImportFieldType(18, "Notes"));
            _billsFieldsTypes.Add(new ImportFieldType(19, "Issue Time"));
            _billsFieldsTypes.Add(new ImportFieldType(20, "Client Reference"));
            _billsFieldsTypes.Add(new ImportFieldType(21, "Order No."));
            _billsFieldsTypes.Add(new ImportFieldType(22, "Conversion Rate"));
            _billsFieldsTypes.Add(new ImportFieldType(23, "Commission"));
            // Ids jump from 23 to 31, so 24 to 30 are never assigned in the bill list. Each id
            // from 1 to 23 and from 31 to 49 appears exactly once.
            _billsFieldsTypes.Add(new ImportFieldType(31, "Amount 1"));
            _billsFieldsTypes.Add(new ImportFieldType(32, "Amount 2"));
            _billsFieldsTypes.Add(new ImportFieldType(33, "Amount 3"));
            _billsFieldsTypes.Add(new ImportFieldType(34, "Amount 4"));
            _billsFieldsTypes.Add(new ImportFieldType(35, "Amount 5"));
            _billsFieldsTypes.Add(new ImportFieldType(36, "Checker No."));
            _billsFieldsTypes.Add(new ImportFieldType(37, "Color"));

            // Ids 38 to 45 cover the per-item columns of a bill. They are separate from the
            // header-level store and cost center ids 12 to 15.
            _billsFieldsTypes.Add(new ImportFieldType(38, "Item Code"));
            _billsFieldsTypes.Add(new ImportFieldType(39, "Item Name"));
            _billsFieldsTypes.Add(new ImportFieldType(40, "Item Unit"));
            _billsFieldsTypes.Add(new ImportFieldType(41, "Item Store Name"));
            _billsFieldsTypes.Add(new ImportFieldType(42, "Item Store Number"));
            _billsFieldsTypes.Add(new ImportFieldType(43, "Item Cost Center Name"));
            _billsFieldsTypes.Add(new ImportFieldType(44, "Item Cost Center Number"));
            _billsFieldsTypes.Add(new ImportFieldType(45, "Item Quantity"));
            // The caption is two translated terms with the second in parentheses. For example, if
            // the terms come back unchanged, it reads "Inclusive/Exclusive (VAT)". It is fixed at
            // the first call.
            _billsFieldsTypes.Add(new ImportFieldType(46, ProgramLanguage.Term("Inclusive/Exclusive") + " (" + ProgramLanguage.Term("VAT") + ")"));
            _billsFieldsTypes.Add(new ImportFieldType(47, ProgramLanguage.Term("Inclusive/Exclusive") + " (" + ProgramLanguage.Term("Unit Price") + ")"));
            _billsFieldsTypes.Add(new ImportFieldType(49, "Depit ID"));
                }
            // Returns the same list object on every call once it has been built.
            return _billsFieldsTypes;
            }
        }
    }
