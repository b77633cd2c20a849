/*
 * Configures an auto-save grid for one card. It reads the card's type from SpGuide, points the
 * grid at the matching property table and key, and lets GridLoader build the columns from the
 * card's SpGuideProps rows. For archive cards, the stored property values also become extra values
 * to save and are appended as conditions to each auto-value column's AutoNewValue. It then gives
 * the grid a per-card WindowKey and loads its style. Finally it reads the card's InventoryEvents
 * rows; when there are any, the grid's insert, update and delete events run those stored queries
 * with the row key substituted in.
 */
using System;
using System.Collections.Generic;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class AutoGridGritTool
    {
        #region Fields (8) 

        /// <summary>
        /// Builds the grid columns from the card's property rows; its AutoValueCols decides whether
        /// the cell-change and new-row handlers are attached.
        /// </summary>
        private GridLoader Ldr;
        private List<TowStringsValue> NewRowValues;
        private Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid Tv;
        /// <summary>
        /// Card type read from SpGuide.CardType; it picks the save table and key in the first
        /// switch and the extra setup in the second.
        /// </summary>
        private ICardType MyType;
        /// <summary>
        /// Card ID, concatenated directly into every query in this class.
        /// </summary>
        private string MyCard;
        /// <summary>
        /// Key of the record the properties belong to: SpGuide.KeyValue for users, agents and
        /// archives, otherwise the ID column of the card type's own table.
        /// </summary>
        private string LoadKey;
        /// <summary>
        /// AND-joined conditions built from archive card property values; reset to empty before the
        /// second switch.
        /// </summary>
        private string ExtrCndt;
        /// <summary>
        /// Stored event queries keyed by event type; filled by LoadEvents and read by GetQry.
        /// </summary>
        public IntAndStringCollection LocalEvents;

        #endregion Fields 


        #region Constructors (1) 

        public AutoGridGritTool(Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid eTv, string CardID)
        {
            MyCard = "";
            LoadKey = "";
            ExtrCndt = "";
            Tv = eTv;
            MyCard = CardID;
            // The number returned by the query is cast straight to ICardType, so a card type with
            // no case below leaves the save table and keys unset.
            MyType = (ICardType)SpFun.GetNumber( "Select CardType From SpGuide Where ID=" + MyCard + ";" );
            NewRowValues = new List<TowStringsValue>();

            TBReader myReader = SpFun.GetTBReader( "Select * From SpGuide Where ID=" + MyCard + ";" );
            Ldr = new GridLoader(Tv);
            // Everything up to the style load is skipped when the card has no SpGuide row.
            if (myReader.Read())
            {
                switch (MyType)
                {
                    case ICardType.Users:

                        Tv.SaveinTable = "UsersProps";
                        Tv.RecordGuideField = "User_ID";
                        LoadKey = SpFun.GetString( "Select KeyValue From SpGuide Where ID=" + MyCard + ";" );
                        // Users are matched by name rather than by a key field: a KeyValue of
                        // O'Brien gives the condition (Name = 'O''Brien'), and a null key becomes
                        // an empty name.
                        Tv.ExtraDataCondition = " (Name = '" + ( LoadKey ?? "" ).Replace( "'", "''" ) + "')";

                        break;
                    case ICardType.AgentsCards:
                        Tv.SaveinTable = "AgentProps";
                        LoadKey = SpFun.GetString( "Select KeyValue From SpGuide Where ID=" + MyCard + ";" );
                        // Agent and archive cards get a main field and a saved Agent_ID or
                        // Archive_ID value only when KeyValue has text; otherwise only the table
                        // is set.
                        if ( !SpFun.NoText( LoadKey ) )
                        {
                            Tv.MainField = "Agent_ID";
                            Tv.ExtraValuesToSave.Add(new ObjectValue(ValueType.Text,"Agent_ID",LoadKey)) ;
                        }
                        break;
                    case ICardType.ArchiveCards:
                        Tv.SaveinTable = "ArchiveProps";
                        LoadKey = SpFun.GetString( "Select KeyValue From SpGuide Where ID=" + MyCard + ";" );
                        if ( !SpFun.NoText( LoadKey ) )
                        {
                            Tv.MainField = "Archive_ID";
                            Tv.ExtraValuesToSave.Add( new ObjectValue( ValueType.Text, "Archive_ID", LoadKey ) );
                        }
                        break;
                    // The remaining types share one pattern: the main field names the ID column of
                    // the card's own table, the key is looked up there by SpGuide_ID, and the pair
                    // is added to KeysToSave.
                    case ICardType.Items:
                        Tv.SaveinTable = "ItemProp";
                        Tv.MainField = "Item_ID";
                        LoadKey = SpFun.GetString( "Select " +
                            Tv.MainField + " From Items Where SpGuide_ID=" + MyCard + ";" );
                        Tv.KeysToSave.Add( new TowStringsValue( Tv.MainField, LoadKey ) );

                        break;
                    case ICardType.Projects:
                        Tv.SaveinTable = "Groupprop";
                        Tv.MainField = "Group_ID";
                        LoadKey = SpFun.GetString( "Select " +
                            Tv.MainField + " From Groups Where SpGuide_ID=" + MyCard + ";" );
                        Tv.KeysToSave.Add( new TowStringsValue( Tv.MainField, LoadKey ) );

                        break;
                    case ICardType.Branches:
                        Tv.SaveinTable = "BranchProps";
                        Tv.MainField = "Branch_ID";
                        LoadKey = SpFun.GetString( "Select " +
                            Tv.MainField + " From Branches Where SpGuide_ID=" + MyCard + ";" );
                        Tv.KeysToSave.Add( new TowStringsValue( Tv.MainField, LoadKey ) );

                        break;

                    case ICardType.CostCenters:
                        Tv.SaveinTable = "CostCenterProps";
                        Tv.MainField = "CostCenter_ID";
                        LoadKey = SpFun.GetString( "Select " +
                            Tv.MainField + " From CostCenters Where SpGuide_ID=" + MyCard + ";" );
                        Tv.KeysToSave.Add( new TowStringsValue( Tv.MainField, LoadKey ) );

                        break;

                    case ICardType.NormalAccounts:

                        Tv.SaveinTable = "AccountProps";
                        Tv.MainField = "Account_ID";
                        LoadKey = SpFun.GetString( "Select " +
                            Tv.MainField + " From Accounts Where SpGuide_ID=" + MyCard + ";" );
                        Tv.KeysToSave.Add( new TowStringsValue( Tv.MainField, LoadKey ) );

                        break;
                    // Uses the same table, main field and key lookup as NormalAccounts.
                    case ICardType.AllAccounts:


                        Tv.SaveinTable = "AccountProps";
                        Tv.MainField = "Account_ID";
                        LoadKey = SpFun.GetString( "Select " +
                            Tv.MainField + " From Accounts Where SpGuide_ID=" + MyCard + ";" );
                        Tv.KeysToSave.Add( new TowStringsValue( Tv.MainField, LoadKey ) );

                        break;

                    case ICardType.Category:


                        Tv.SaveinTable = "Static_Groups_Properties";
                        Tv.MainField = "Static_ID";
                        LoadKey = SpFun.GetString( "Select " +
                            Tv.MainField + " From Static_Groups Where SpGuide_ID=" + MyCard + ";" );
                        Tv.KeysToSave.Add( new TowStringsValue( Tv.MainField, LoadKey ) );

                        break;

                    case ICardType.ItemsGroups:

                        Tv.SaveinTable = "ItemsGroupsProps";
                        Tv.MainField = "ItemGroup_ID";
                        LoadKey = SpFun.GetString( "Select " +
                            Tv.MainField + " From ItemsGroups Where SpGuide_ID=" + MyCard + ";" );
                        Tv.KeysToSave.Add( new TowStringsValue( Tv.MainField, LoadKey ) );

                        break;
                    case ICardType.EntryBills:

                        Tv.SaveinTable = "BillsMainProps";
                        Tv.MainField = "HFD_ID";
                        LoadKey = SpFun.GetString( "Select " +
                            Tv.MainField + " From BillsMain Where SpGuide_ID=" + MyCard + ";" );
                        Tv.KeysToSave.Add( new TowStringsValue( Tv.MainField, LoadKey ) );

                        break;
                }

                // Runs after the first switch has set the save table and keys; the AutoValueCols
                // read below and after this block are taken from this loader.
                Ldr.PrepareGrid( "Select PropertyType, PropertyValue, SearchArchive From SpGuideProps Where SpGuide_ID=" + MyCard + ";", DatabaseVoids.LastOpenedForm );

                ExtrCndt = "";
                switch (MyType)
                {
                    case ICardType.AgentsCards:
                        // Adds a ForSale search column over normal accounts unless a column with
                        // that key is already present.
                        if (!Tv.Cols.KeyExists( "ForSale" ))
                            Tv.AddSearchColumn( "ForSale", "NormalAccounts_ID", false, ICardType.NormalAccounts );
                        break;
                    case ICardType.ArchiveCards:

                        // Only properties with a non-empty value are read.
                        TBReader propRdr = SpFun.GetTBReader( "Select PropertyType, PropertyValue From SpGuideProps Where SpGuide_ID=" + MyCard + "" +
                            " And ( Len([PropertyValue])>0 And Not [PropertyValue] Is Null)" );
                        while ( propRdr.Read() )
                        {
                            // The And separator is added once the condition already holds text;
                            // each property adds a bracketed column test with ] and ' escaped,
                            // e.g. Color and Red give ([Color]='Red').
                            if ( ExtrCndt.Length > 2 )
                                ExtrCndt += " And ";
                            ExtrCndt += " ([" + ( propRdr.GetString("PropertyType") ?? "" ).Replace( "]", "]]" ) + "]='" + ( propRdr.GetString("PropertyValue") ?? "" ).Replace( "'", "''" ) + "') ";
                            // The same property is also saved with each new row as a text value,
                            // after the Archive_ID added in the first switch.
                            Tv.ExtraValuesToSave.Add(new ObjectValue(ValueType.Text,propRdr.GetString("PropertyType"),propRdr.GetString("PropertyValue")));
                        }
                        // For each auto-value column, all extra save values are turned into one
                        // condition and appended to the column's AutoNewValue.
                        foreach ( TowStringsValue ClNm in Ldr.AutoValueCols )
                        {
                            iGCol cl = Tv.Cols[ClNm.Value1];
                            XtrColInformations clTg = ( XtrColInformations )cl.Tag;
                            string NewVal = "";
                            foreach ( ObjectValue it in Tv.ExtraValuesToSave )
                            {
                                if ( NewVal.Length > 0 )
                                    NewVal += " And ";
                                // Each value becomes table.[Name]=value; e.g. Archive_ID 7 and
                                // Color Red in ArchiveProps give ArchiveProps.[Archive_ID]='7' And
                                // ArchiveProps.[Color]='Red'.
                                NewVal += eTv.SaveinTable + ".[" + ( it.Name ?? "" ).Replace( "]", "]]" ) + "]=";
                                switch ( it.ValueType )
                                {
                                    case ValueType.Number:
                                        NewVal += SpFun.CString(it.Value);
                                        break;
                                    // A date value empties the condition built so far, so only
                                    // entries after the last date remain.
                                    case ValueType.Date:
                                        NewVal = "";
                                        break;
                                    default:
                                        NewVal += "'" + ( SpFun.CString(it.Value) ?? "" ).Replace( "'", "''" ) + "'";
                                        break;
                                }
                            }
                            // A non-empty condition is wrapped as " (...) " before being appended;
                            // an empty one appends nothing.
                            if ( NewVal.Length > 1 )
                                NewVal = " (" + NewVal + ") ";
                            clTg.AutoNewValue += NewVal;
                            cl.Tag = clTg;
                            continue;
                        }
                        break;

                }
                XtrGridTools.CheckShowStatement( Tv );



            }



            // Cell-change and new-row handlers are attached only when the loader reported
            // auto-value columns.
            if (Ldr.AutoValueCols.Count > 0)
            {
                Tv.BeforeCellValueChange += new CellEventHandler( Tv_BeforeCellValueChange );
                Tv.NewRowAdded += new RowEventHandler( Tv_NewRowAdded );
            }
            // Set before LoadStyle; e.g. grid Grid1 and card 12 give Grid1Card_ID12, one key per
            // grid and card.
            Tv.WindowKey = Tv.Name + "Card_ID" + MyCard;
            Tv.LoadStyle();


            LoadEvents();

        }
        #endregion Constructors 
        #region Methods (9) 
        // Private Methods (9) 

        private void LoadEvents()
        {
            // Each call replaces the collection, then fills it with this card's InventoryEvents
            // rows as (EventType, EventQry) pairs.
            LocalEvents = new IntAndStringCollection();
            TBReader EvntReder = SpFun.GetTBReader( "select * from InventoryEvents" +
                                                  " WHERE SpGuide_ID=" + MyCard + ";" );
            while ( EvntReder.Read() )
                LocalEvents.Items.Add( new IntAndString( EvntReder.GetInt( "EventType" ), EvntReder.GetString( "EventQry" ) ) );

            // The four row data events are subscribed only when the card has at least one stored
            // event.
            if ( LocalEvents.Items.Count > 0 )
            {
                Tv.RowInsertedToData += new RowEventHandler( Tv_RowInsertedToData );
                Tv.RowUpdatedToData += new RowEventHandler( Tv_RowUpdatedToData );
                Tv.RowDeletedFromData += new RowEventHandler( Tv_RowDeletedFromData );
                Tv.RowWillBeInsertedToData += new RowEventHandler( Tv_RowWillBeInsertedToData );

            }
        }

        /// <summary>
        /// Each row handler runs the stored query for its GridEvents value with the affected row's
        /// key substituted.
        /// </summary>
        private void Tv_RowWillBeInsertedToData( Controls.EnterDataXtra.XtrEnterDataGrid sender, RowEventArgs e )
        {
            RunEvenet( GetQry( ( int )GridEvents.BeforeInsert, e.RowKey ) );
        }

        private void Tv_RowDeletedFromData( Controls.EnterDataXtra.XtrEnterDataGrid sender, RowEventArgs e )
        {
            RunEvenet( GetQry( ( int )GridEvents.RowDeleted, e.RowKey ) );
        }

        private void Tv_RowUpdatedToData( Controls.EnterDataXtra.XtrEnterDataGrid sender, RowEventArgs e )
        {
            RunEvenet( GetQry( ( int )GridEvents.RowUpdated, e.RowKey ) );
        }

        private void Tv_RowInsertedToData( Controls.EnterDataXtra.XtrEnterDataGrid sender, RowEventArgs e )
        {
            RunEvenet( GetQry( ( int )GridEvents.RowInserted, e.RowKey ) );
        }
        private string GetQry( int EvntID, string GD )
        {
            // Query for this event type, looked up through the LocalEvents indexer.
            string qry = LocalEvents[EvntID];
            string safeGD = ( GD ?? "" ).Replace( "'", "''" );
            // Both placeholders become the quoted row key with its quotes doubled. The second form
            // already carries its own quotes, so they are replaced along with it. E.g. key O'Neil
            // turns [*GuideData*] into 'O''Neil'.
            qry = qry.Replace( "[*GuideData*]", "'" + safeGD + "'" ).Replace( "'[@GuideData@]'", "'" + safeGD + "'" );
            return qry;
        }
        private void RunEvenet( string Qry )
        {
            DataFunctions.ExcuteThis( Qry );
        }
        private void Tv_BeforeCellValueChange( Controls.EnterDataXtra.XtrEnterDataGrid sender, CellEventArgs e )
        {

        }
        private void Tv_NewRowAdded( Controls.EnterDataXtra.XtrEnterDataGrid sender, RowEventArgs e )
        {

        }
        #endregion Methods 
    }
}
