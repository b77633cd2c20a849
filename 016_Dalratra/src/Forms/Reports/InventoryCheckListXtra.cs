/*
 * Builds the column layout of an inventory check-list report grid (eTv.Details) in a fixed order.
 * Display columns are added with translated captions, then extra fields are added through
 * AddField, with the unit-related fields shaped by DatabaseProperties.UnitUsage. When Frst is
 * true, the optional columns are also registered as user choices in ChkFields, each checked
 * according to its column's current visibility. Columns whose paired field appears in the item
 * language-exception list are forced to left-to-right display. The steps share the LngExpt list,
 * the IgLst image list and the AddVariableUnitsFields flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using FastReport;
using Microsoft.Office.Interop.Excel;
using StaticClasses;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Reports
{
    public partial class InventoryCheckListXtra : FinalReport
    {
        #region My Functions

        /// <summary>
        /// Adds every grid column on each call, but registers the ChkFields choices only when Frst
        /// is true, so later calls rebuild columns without adding the choices again. Each AddChoice
        /// reads eTv.Details.Cols[key].Visible, so the column with that key must already be added
        /// before its choice block runs. Reordering the AddThisCol or AddField calls below an
        /// AddChoice that reads them would break this.
        /// </summary>
        void LoadMyCols(bool Frst)
        {

            // A fresh 100 by 100 image list is created on every call and is attached to the detail
            // grid only near the end of the method, after all columns exist.
            IgLst = new ImageList();
            IgLst.ImageSize = new Size(100, 100);

            // Holds the field names that are exceptions to the language direction for item cards.
            // The two loops below check a column's paired field name against this list before
            // forcing that column to left-to-right.
            var LngExpt = DatabaseValues.GetLangExeptionsFields(ICardType.Items);

            // Shows the grid's grouping box and centres the text of every default column header.
            eTv.Details.GroupBox.Visible = true;
			eTv.Details.DefaultCol.ColHdrStyle.TextAlign = iGContentAlignment.MiddleCenter;

            // Each call passes the column key, a translated caption, a width in pixels and a final
            // boolean flag. Some calls add a display format before that flag. The caption key is
            // not always the column key: here both come from SqlStatementXtra, while most other
            // calls translate a SqlTermsXtra term.
            AddThisCol(SqlStatementXtra.ItmCode, Translator.Term(SqlStatementXtra.ItmCode), 200, true);

            AddThisCol(SqlStatementXtra.ItmName, Translator.Term(SqlTermsXtra.ItmName), 100, false);

            AddThisCol(SqlStatementXtra.ItmPlace, Translator.Term(SqlTermsXtra.ItmPlace), 125, false);

            AddThisCol(SqlStatementXtra.ForgComp, Translator.Term(SqlStatementXtra.ForgComp), 200, true);

            AddThisCol(SqlStatementXtra.ForgName, Translator.Term(SqlTermsXtra.ForgName), 100, false);

            AddThisCol(SqlStatementXtra.ForgPlace, Translator.Term(SqlTermsXtra.ForgPlace), 125, false);

            AddThisCol(SqlStatementXtra.Brcd, Translator.Term(SqlTermsXtra.Brcd), 125, false);

            AddThisCol(SqlStatementXtra.CountryInName, Translator.Term(SqlStatementXtra.CountryInName), 200, false);

            AddThisCol(SqlStatementXtra.Remarks, Translator.Term(SqlTermsXtra.Remarks), 100, false);
            
            AddThisCol(SqlStatementXtra.Name1, Translator.Term(SqlTermsXtra.Name1), 125, false);    
            
            // The receipt date column is the only one given the database short date format.
            AddThisCol(SqlStatementXtra.ReciptDate, Translator.Term(SqlTermsXtra.ReciptDate), 200, DatabaseProperties.ShortDateFormat, false);

            AddThisCol(SqlStatementXtra.ReciptNumber, Translator.Term(SqlTermsXtra.ReciptNumber), 200, false);

            AddThisCol(SqlStatementXtra.ReciptTypeName, Translator.Term(SqlStatementXtra.ReciptTypeName), 120, false);

            AddThisCol(SqlStatementXtra.Qunt, Translator.Term(SqlTermsXtra.Qunt), 125, false);

            // The column keyed by UntID is captioned with the UntName term and uses the quantity
            // format.
            AddThisCol(SqlStatementXtra.UntID, Translator.Term(SqlStatementXtra.UntName), 100, DatabaseProperties.QuantityFormat, false);
            
            AddThisCol(SqlStatementXtra.UntPrice, Translator.Term(SqlTermsXtra.UntPrice), 100, DatabaseProperties.QuantityFormat, false);

            // From here through PrcDcpr, the final flag is computed as UnitUsage != VariableUnits.
            // It is true in every unit mode except variable units, where it becomes false. The
            // earlier UntID and UntPrice columns pass false in all modes.
            AddThisCol(SqlStatementXtra.UntIDIn, Translator.Term(SqlStatementXtra.UntNameIn), 100, DatabaseProperties.QuantityFormat, DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits);

            AddThisCol(SqlStatementXtra.UntPriceIn, Translator.Term(SqlTermsXtra.UntPriceIn), 100, DatabaseProperties.QuantityFormat, DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits); 
            
			AddThisCol(SqlStatementXtra.FactIn, Translator.Term(SqlStatementXtra.Fact), 100, DatabaseProperties.QuantityFormat, DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits); 

			// UntCost passes no display format, unlike the neighbouring unit and price columns.
			AddThisCol(SqlStatementXtra.UntCost, Translator.Term(SqlStatementXtra.UntCost), 100, DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits); 
             
			AddThisCol(SqlStatementXtra.PricePri, Translator.Term(SqlTermsXtra.PricePri), 100, DatabaseProperties.ValuesFormat, DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits); 
             
			AddThisCol(SqlStatementXtra.PrcDcpr, Translator.Term(SqlStatementXtra.PrcDcpr), 100, DatabaseProperties.ValuesFormat, DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits); 
             
			AddThisCol(SqlStatementXtra.Debit, Translator.Term(SqlTermsXtra.Debit), 125, false); 
             
			AddThisCol(SqlStatementXtra.Credit, Translator.Term(SqlTermsXtra.Credit), 125, false); 
             
			AddThisCol(SqlStatementXtra.Tray, Translator.Term(SqlTermsXtra.Tray), 125, false); 
             
			AddThisCol(SqlStatementXtra.Shelf, Translator.Term(SqlTermsXtra.Shelf), 125, false);
             
			AddThisCol(SqlStatementXtra.TrayExBuy, Translator.Term(SqlTermsXtra.TrayExBuy), 125, false); 
             
			AddThisCol(SqlStatementXtra.Pack, Translator.Term(SqlTermsXtra.Pack), 125, false); 
             
			AddThisCol(SqlStatementXtra.TrayEXPur, Translator.Term(SqlTermsXtra.TrayEXPur), 125, false);
             
			AddThisCol(SqlStatementXtra.ShelfExBuy, Translator.Term(SqlTermsXtra.ShelfExBuy), 125, false);
             
			AddThisCol(SqlStatementXtra.ShelfExPur, Translator.Term(SqlTermsXtra.ShelfExPur), 125, false);
             
			AddThisCol(SqlStatementXtra.PackExBuy, Translator.Term(SqlTermsXtra.PackExBuy), 125, false);
             
			AddThisCol(SqlStatementXtra.ItmNameExPur, Translator.Term(SqlTermsXtra.ItmNameExPur), 125, false);

			AddThisCol(SqlStatementXtra.PackExPur, Translator.Term(SqlTermsXtra.PackExPur), 125, false);

			AddThisCol(SqlStatementXtra.ItmNameExBuy, Translator.Term(SqlTermsXtra.ItmNameExBuy), 125, false);

			AddThisCol(SqlStatementXtra.ItmNameExSup, Translator.Term(SqlTermsXtra.ItmNameExSup), 125, false);
                    
			// The key comes from SqlTermsXtra, not SqlStatementXtra. The later AddField and Cols
			// lookup for the expiry date use the same SqlTermsXtra key, so both places must change
			// together.
			AddThisCol(SqlTermsXtra.ExpDate, Translator.Term(SqlTermsXtra.ExpDate), 125, false); 
             
			// The caption joins the translated expiry-date term, a space and the ReciptDateSup
			// term. For example, a term "Expiry" and a term "Supply" give "Expiry Supply".
			AddThisCol(SqlStatementXtra.ReciptDateSup, string.Concat(Translator.Term(SqlTermsXtra.ExpDate), Symbols.Space, Term(SqlTermsXtra.ReciptDateSup)), 125, false);
                         
			AddThisCol(SqlStatementXtra.ArID, Translator.Term(SqlTermsXtra.ArID), 125, false);

            AddThisCol(SqlStatementXtra.ArName, Translator.Term(SqlTermsXtra.ArName), 125, false);

            AddThisCol(SqlStatementXtra.ArNum, Translator.Term(SqlTermsXtra.ArNum), 125, false);

            AddThisCol(SqlStatementXtra.ArNote, Translator.Term(SqlTermsXtra.ArNote), 125, false);

            AddThisCol(SqlStatementXtra.ArType, Translator.Term(SqlTermsXtra.ArType), 125, false);

            // Value1 is the grid column key and Value2 is the field name looked up in LngExpt. If
            // LngExpt contains BrcdName, for example, the Brcd column is displayed left-to-right.
            // In this pass the Qunt column is paired with the SqlTermsXtra quantity term.
            foreach (var T in new[]
            {
                new TowStringsValue(SqlStatementXtra.ForgName, SqlStatementXtra.ForgNum),
                new TowStringsValue(SqlStatementXtra.ForgPlace, SqlStatementXtra.SisName),
                new TowStringsValue(SqlStatementXtra.Brcd, SqlStatementXtra.BrcdName) ,
                new TowStringsValue(SqlStatementXtra.Qunt, SqlTermsXtra.Qunt) ,
                new TowStringsValue(SqlStatementXtra.ReciptTypeName, SqlStatementXtra.ReciptTypeName)
            })
                if (LngExpt.IndexOf(T.Value2) >= 0)
                    eTv.Details.SetColForceLeftToRight(T.Value1);

            // The raw SqlTermsXtra key is passed as the caption here, without a Translator.Term
            // call.
            AddField(SqlStatementXtra.ItmLimitQ, SqlTermsXtra.ItmLimitQ, false);

            // Each choice starts checked only if its column is currently visible. The choice list
            // therefore mirrors the flags the columns were added with above.
            if (Frst)
            {
                ChkFields.AddChoice(SqlStatementXtra.ForgComp, Translator.Term(SqlStatementXtra.ForgComp), eTv.Details.Cols[SqlStatementXtra.ForgComp].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ForgName, Translator.Term(SqlTermsXtra.ForgName), eTv.Details.Cols[SqlStatementXtra.ForgName].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ForgPlace, Translator.Term(SqlTermsXtra.ForgPlace), eTv.Details.Cols[SqlStatementXtra.ForgPlace].Visible);
                ChkFields.AddChoice(SqlStatementXtra.Brcd, Translator.Term(SqlTermsXtra.Brcd), eTv.Details.Cols[SqlStatementXtra.Brcd].Visible);
                ChkFields.AddChoice(SqlStatementXtra.Qunt, Translator.Term(SqlTermsXtra.Qunt), eTv.Details.Cols[SqlStatementXtra.Qunt].Visible);
                // Choices for the unit, price, factor and cost columns are offered only outside
                // variable-units mode. This matches the condition used for those columns' flags.
                if (DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits)
                {
                    ChkFields.AddChoice(SqlStatementXtra.UntID, Translator.Term(SqlStatementXtra.UntName), eTv.Details.Cols[SqlStatementXtra.UntID].Visible);
                    ChkFields.AddChoice(SqlStatementXtra.UntPrice, Translator.Term(SqlTermsXtra.UntPrice), eTv.Details.Cols[SqlStatementXtra.UntPrice].Visible);
                    ChkFields.AddChoice(SqlStatementXtra.UntIDIn, Translator.Term(SqlStatementXtra.UntNameIn), eTv.Details.Cols[SqlStatementXtra.UntIDIn].Visible);
                    ChkFields.AddChoice(SqlStatementXtra.UntPriceIn, Translator.Term(SqlTermsXtra.UntPriceIn), eTv.Details.Cols[SqlStatementXtra.UntPriceIn].Visible);
                    ChkFields.AddChoice(SqlStatementXtra.FactIn, Translator.Term(SqlStatementXtra.FactIn), eTv.Details.Cols[SqlStatementXtra.FactIn].Visible);
                    ChkFields.AddChoice(SqlStatementXtra.UntCost, Translator.Term(SqlStatementXtra.UntCost), eTv.Details.Cols[SqlStatementXtra.UntCost].Visible);
                    ChkFields.AddChoice(SqlStatementXtra.PricePri, Translator.Term(SqlTermsXtra.PricePri), eTv.Details.Cols[SqlStatementXtra.PricePri].Visible);
                    ChkFields.AddChoice(SqlStatementXtra.PrcDcpr, Translator.Term(SqlStatementXtra.PrcDcpr), eTv.Details.Cols[SqlStatementXtra.PrcDcpr].Visible);
                }
            }

            // The flag starts true and is cleared only in the else branch below. It therefore ends
            // true in every mode except UnitUsage == Unit.
            AddVariableUnitsFields = true;

            if (DatabaseProperties.UnitUsage != yUnitUsage.Unit)
            {
                // The caption is the One term wrapped in SOperator and EOperator around the Fact
                // term. The default passed to DefaultVisible is true only in variable-units mode
                // when the variable unit is not a factor. FactQunt on the next line gets the
                // opposite VariableUnitIsFactor case, so in variable-units mode exactly one of the
                // two defaults is true.
                AddField(SqlStatementXtra.UntFact, Term(SqlStatementXtra.One) + SqlStatementXtra.SOperator + Term(SqlTermsXtra.Fact) + SqlStatementXtra.EOperator, DefaultVisible(SqlStatementXtra.UntFact, DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits && !DatabaseProperties.VariableUnitIsFactor), false);
                AddField(SqlStatementXtra.FactQunt, Term(SqlStatementXtra.One), DefaultVisible(SqlStatementXtra.FactQunt, DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits && DatabaseProperties.VariableUnitIsFactor), false);
                // UntIDOut is added with a plain false, so it has no DefaultVisible lookup, unlike
                // its neighbours.
                AddField(SqlStatementXtra.UntIDOut, Term(SqlStatementXtra.One) + SqlStatementXtra.SOperator + Term(SqlStatementXtra.ReciptTypeName) + SqlStatementXtra.EOperator, false, false);
                // These captions follow the pattern One term, Dvision, a second term, then
                // PrcntCol. Each default is true only in variable-units mode. All of these use the
                // quantity format except PrcDcprFact, which uses the values format.
                AddField(SqlStatementXtra.QuntRes, Term(SqlStatementXtra.One) + SqlStatementXtra.Dvision + Term(SqlStatementXtra.UntNameIn) + SqlStatementXtra.PrcntCol, DefaultVisible(SqlStatementXtra.QuntRes, DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits), false, DatabaseProperties.QuantityFormat);
                AddField(SqlStatementXtra.BlaQ, Term(SqlStatementXtra.One) + SqlStatementXtra.Dvision + Term(SqlTermsXtra.UntPriceIn) + SqlStatementXtra.PrcntCol, DefaultVisible(SqlStatementXtra.BlaQ, DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits), false, DatabaseProperties.QuantityFormat);
                AddField(SqlStatementXtra.ExpQ, Term(SqlStatementXtra.One) + SqlStatementXtra.Dvision + Term(SqlStatementXtra.Fact) + SqlStatementXtra.PrcntCol, DefaultVisible(SqlStatementXtra.ExpQ, DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits), false, DatabaseProperties.QuantityFormat);
                AddField(SqlStatementXtra.PricePriFact, Term(SqlStatementXtra.One) + SqlStatementXtra.Dvision + Term(SqlTermsXtra.PricePri) + SqlStatementXtra.PrcntCol, DefaultVisible(SqlStatementXtra.PricePriFact, DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits), false, DatabaseProperties.QuantityFormat);
                AddField(SqlStatementXtra.PrcDcprFact, Term(SqlStatementXtra.One) + SqlStatementXtra.Dvision + Term(SqlStatementXtra.PrcDcpr) + SqlStatementXtra.PrcntCol, DefaultVisible(SqlStatementXtra.PrcDcprFact, DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits), false, DatabaseProperties.ValuesFormat);
            }
            else
                AddVariableUnitsFields = false;

            // The debit/credit sum field defaults to hidden, subject to whatever DefaultVisible
            // returns for its key.
            AddField(SqlStatementXtra.SumDebCred, Term(SqlStatementXtra.SumDebCred), DefaultVisible(SqlStatementXtra.SumDebCred, false));

            // The second choice block covers item and receipt columns, which were all added
            // earlier by AddThisCol.
            if (Frst)
            {
                ChkFields.AddChoice(SqlStatementXtra.ItmCode, Translator.Term(SqlStatementXtra.ItmCode), eTv.Details.Cols[SqlStatementXtra.ItmCode].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ItmName, Translator.Term(SqlTermsXtra.ItmName), eTv.Details.Cols[SqlStatementXtra.ItmName].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ItmPlace, Translator.Term(SqlTermsXtra.ItmPlace), eTv.Details.Cols[SqlStatementXtra.ItmPlace].Visible);
                ChkFields.AddChoice(SqlStatementXtra.CountryInName, Translator.Term(SqlStatementXtra.CountryInName), eTv.Details.Cols[SqlStatementXtra.CountryInName].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ReciptDate, Translator.Term(SqlTermsXtra.ReciptDate), eTv.Details.Cols[SqlStatementXtra.ReciptDate].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ReciptNumber, Translator.Term(SqlTermsXtra.ReciptNumber), eTv.Details.Cols[SqlStatementXtra.ReciptNumber].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ReciptTypeName, Translator.Term(SqlStatementXtra.ReciptTypeName), eTv.Details.Cols[SqlStatementXtra.ReciptTypeName].Visible);
                ChkFields.AddChoice(SqlStatementXtra.Remarks, Translator.Term(SqlTermsXtra.Remarks), eTv.Details.Cols[SqlStatementXtra.Remarks].Visible);
                ChkFields.AddChoice(SqlStatementXtra.Name1, Translator.Term(SqlTermsXtra.Name1), eTv.Details.Cols[SqlStatementXtra.Name1].Visible);
            }

            // Each AddField from here through ReciptDateSup takes its visibility from the column
            // already added for the same key by AddThisCol. As a result, the earlier flag carries
            // over into the field.
            AddField(SqlStatementXtra.Debit, Translator.Term(SqlTermsXtra.Debit), eTv.Details.Cols[SqlStatementXtra.Debit].Visible);

            AddField(SqlStatementXtra.Credit, Translator.Term(SqlTermsXtra.Credit), eTv.Details.Cols[SqlStatementXtra.Credit].Visible);

            AddField(SqlStatementXtra.Tray, Translator.Term(SqlTermsXtra.Tray), eTv.Details.Cols[SqlStatementXtra.Tray].Visible);

            AddField(SqlStatementXtra.Shelf, Translator.Term(SqlTermsXtra.Shelf), eTv.Details.Cols[SqlStatementXtra.Shelf].Visible);

            AddField(SqlStatementXtra.TrayExBuy, Translator.Term(SqlTermsXtra.TrayExBuy), eTv.Details.Cols[SqlStatementXtra.TrayExBuy].Visible);

            AddField(SqlStatementXtra.Pack, Translator.Term(SqlTermsXtra.Pack), eTv.Details.Cols[SqlStatementXtra.Pack].Visible);

            AddField(SqlStatementXtra.TrayEXPur, Translator.Term(SqlTermsXtra.TrayEXPur), eTv.Details.Cols[SqlStatementXtra.TrayEXPur].Visible);
            
            AddField(SqlStatementXtra.ShelfExBuy, Translator.Term(SqlTermsXtra.ShelfExBuy), eTv.Details.Cols[SqlStatementXtra.ShelfExBuy].Visible);
                        
            AddField(SqlStatementXtra.ShelfExPur, Translator.Term(SqlTermsXtra.ShelfExPur), eTv.Details.Cols[SqlStatementXtra.ShelfExPur].Visible);
                         
            AddField(SqlStatementXtra.PackExBuy, Translator.Term(SqlTermsXtra.PackExBuy), eTv.Details.Cols[SqlStatementXtra.PackExBuy].Visible);
                         
            AddField(SqlStatementXtra.ItmNameExPur, Translator.Term(SqlTermsXtra.ItmNameExPur), eTv.Details.Cols[SqlStatementXtra.ItmNameExPur].Visible);
                         
            AddField(SqlStatementXtra.PackExPur, Translator.Term(SqlTermsXtra.PackExPur), eTv.Details.Cols[SqlStatementXtra.PackExPur].Visible);            
            
            AddField(SqlStatementXtra.ItmNameExBuy, Translator.Term(SqlTermsXtra.ItmNameExBuy), eTv.Details.Cols[SqlStatementXtra.ItmNameExBuy].Visible);
                       
            AddField(SqlStatementXtra.ItmNameExSup, Translator.Term(SqlTermsXtra.ItmNameExSup), eTv.Details.Cols[SqlStatementXtra.ItmNameExSup].Visible);
                         
            // This uses the same SqlTermsXtra key as the expiry date column added earlier.
            AddField(SqlTermsXtra.ExpDate, Translator.Term(SqlTermsXtra.ExpDate), eTv.Details.Cols[SqlTermsXtra.ExpDate].Visible);
                    
            AddField(SqlStatementXtra.ReciptDateSup, string.Concat(Translator.Term(SqlTermsXtra.ExpDate), Symbols.Space, Term(SqlTermsXtra.ReciptDateSup)), eTv.Details.Cols[SqlStatementXtra.ReciptDateSup].Visible);

            // The ItmLimit and ItmLimitGuide choices pass false instead of reading Cols. Their
            // columns are only created below, so reading Cols here would look up keys that do not
            // exist yet.
            if (Frst)
            {
                ChkFields.AddChoice(SqlStatementXtra.ArID, Translator.Term(SqlTermsXtra.ArID), eTv.Details.Cols[SqlStatementXtra.ArID].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ArName, Translator.Term(SqlTermsXtra.ArName), eTv.Details.Cols[SqlStatementXtra.ArName].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ArNum, Translator.Term(SqlTermsXtra.ArNum), eTv.Details.Cols[SqlStatementXtra.ArNum].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ArNote, Translator.Term(SqlTermsXtra.ArNote), eTv.Details.Cols[SqlStatementXtra.ArNote].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ArType, Translator.Term(SqlTermsXtra.ArType), eTv.Details.Cols[SqlStatementXtra.ArType].Visible);
                ChkFields.AddChoice(SqlStatementXtra.ItmLimit, Translator.Term(SqlTermsXtra.ItmLimit), false);
                ChkFields.AddChoice(SqlStatementXtra.ItmLimitGuide, Translator.Term(SqlTermsXtra.ItmLimitGuide), false);
            }

            // These two columns are added straight to eTv rather than through AddThisCol, with the
            // quantity format. They are then hidden, matching their unchecked choices.
            eTv.AddCol(SqlStatementXtra.ItmLimit, Translator.Term(SqlTermsXtra.ItmLimit), 100, DatabaseProperties.QuantityFormat).Visible = false;
            eTv.AddCol(SqlStatementXtra.ItmLimitGuide, Translator.Term(SqlTermsXtra.ItmLimitGuide), 100, DatabaseProperties.QuantityFormat).Visible = false;

            // The caption is the raw SqlTermsXtra key here as well.
            AddField(SqlStatementXtra.ForgItmCode, SqlTermsXtra.ForgItmCode, false);

            // Marks the cells of this column as non-interactive in iGrid. This reads the Cols
            // entry that the preceding AddField is expected to have created.
            eTv.Details.Cols[SqlStatementXtra.ForgItmCode].CellStyle.TypeFlags = iGCellTypeFlags.NotInteractive;

            // The image list is attached only after all columns are added. Its 100 by 100 size
            // sets the size of any images the grid's cells show.
            eTv.Details.ImageList = IgLst;

            // The exception list is fetched again when the earlier call returned null.
            if (LngExpt == null)
                LngExpt = DatabaseValues.GetLangExeptionsFields(ICardType.Items);

            // A second left-to-right pass runs after all columns and fields exist, using the same
            // pairs as the first pass except the quantity pair.
            foreach (var T in new[]
            {
                new TowStringsValue(SqlStatementXtra.ForgName, SqlStatementXtra.ForgNum),
                new TowStringsValue(SqlStatementXtra.ForgPlace, SqlStatementXtra.SisName),
                new TowStringsValue(SqlStatementXtra.ReciptTypeName, SqlStatementXtra.ReciptTypeName) ,
                new TowStringsValue(SqlStatementXtra.Brcd, SqlStatementXtra.BrcdName)
            })
                if (LngExpt.IndexOf(T.Value2) >= 0)
                    eTv.Details.SetColForceLeftToRight(T.Value1);
        }

        #endregion
    }
}
