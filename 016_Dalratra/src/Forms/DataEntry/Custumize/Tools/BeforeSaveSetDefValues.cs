/*
 * Recalculates computed form values. Each entry in the form's BeforeSaveControls pairs a target
 * control name with a statement, and ResitValues evaluates each statement through StatementsTools
 * and writes the result into its target. A value change recalculates only the statements that
 * mention the changed control, while the save button forces every statement to run. Nothing is
 * recalculated while the form shows data, sets a new record or is not ready for data.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using ControlsLibraries = Dalratra.Controls.ControlsLibraries;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class BeforeSaveSetDefValues
    {
        private DataFormDesignLoader Frm;
        public bool AutoLoad;
        

        public BeforeSaveSetDefValues( DataFormDesignLoader MyForm )
        {
            AutoLoad = true;
            Frm = MyForm;
            Frm.SaveButtonClicked += new EventHandler( Frm_SaveButtonClicked );
            // AutoLoad is set true just above, so the value-changed handler is always attached
            // here.
            if ( AutoLoad )
            {
                Frm.ValueChanged += new EventHandler( Frm_ValueChanged );
            }
  }
        /// <summary>
        /// Returns the bound field of the listed data control types, or an empty string for any
        /// other control or null; an empty result marks a target not saved to a field.
        /// </summary>
        private string GetSaveInField( Control Cr )
        {
            if ( Cr is XtrDataText )
                return ( ( XtrDataText )Cr ).SaveInField;
            else if ( Cr is XtrDataDate )
                return ( ( XtrDataDate )Cr ).SaveInField;
            else  if (Cr is XtrSearchData )
                return ( ( XtrSearchData )Cr ).SaveInField;
            else if (Cr is EnterCheckBoxData)
                return ( ( EnterCheckBoxData )Cr ).SaveInField;
            else if ( Cr is XtrDataCombo )
                return ( ( XtrDataCombo )Cr ).SaveInField;
            else
                return "";
        }

        private void Frm_ValueChanged( object sender, EventArgs e )
        {
            if ( Frm.InShowData ) return;
            string AlSavedCont = "";
            if ( sender is Control )
            {
                Control Cr = ( Control )sender;
                if ( Cr is XtrDataText || Cr is XtrDataNumber )
                    AlSavedCont = ( ( XtrDataText )Cr ).SaveInField;
                else if ( Cr is XtrDataDate )
                    AlSavedCont = ( ( XtrDataDate )Cr ).SaveInField;
                else if ( Cr is XtrSearchData )
                    AlSavedCont = ( ( XtrSearchData )Cr ).SaveInField;
                else if ( Cr is XtrDataCombo )
                    AlSavedCont = ( ( XtrDataCombo )Cr ).SaveInField;
            }
            // With no sender, the active control's name is used; with neither, an empty name
            // disables the name filter in ResitValues, so every statement is considered.
            if ( sender == null )
            {
                if (Frm.ActiveControl!=null)
                    ResitValues( SpFun.IsEmpty( AlSavedCont, Frm.ActiveControl.Name ), ( Control )sender );
                else
                    ResitValues(""  , (Control)sender);
            }
            else
                ResitValues( SpFun.IsEmpty(AlSavedCont,((Control)sender).Name), (Control)sender );
        }

        /// <summary>
        /// Save forces every statement to run, including those for targets not bound to a field.
        /// </summary>
        private void Frm_SaveButtonClicked( object sender, EventArgs e )
        {
            ResitValues(((Control)sender).Name,(Control)sender,true,true);
        }
        private void ResitValues( string CrName, Control ResitByCr )
        {
            ResitValues( CrName, ResitByCr, true, false );
        }
        private void ResitValues( string CrName, Control ResitByCr, bool withNonSave,bool _forceCalulating )
        {
            if ( !Frm.InShowData && !Frm.InSetNewRecord && Frm.ReadyForData)
            {
                // The shared BreakValuesEvents flag is raised while targets are written and
                // cleared after the loop.
                ControlsLibraries.BreakValuesEvents = true;
                CrName = CrName.ToLowerInvariant();
                foreach ( TowStringsValue CrInfo in Frm.BeforeSaveControls )
                {
                    string Statment = CrInfo.Value2;
                    // Unless forced, a statement runs only when it mentions the lowercased name
                    // quoted with .value or .text; e.g. the name Price matches 'price.value' or
                    // 'price.text'.
                    if ( !_forceCalulating && CrName.Length > 0 )
                    {
                        if ( Statment.ToLowerInvariant().IndexOf( "'" + CrName + ".value'" ) < 0
                            && Statment.ToLowerInvariant().IndexOf( "'" + CrName + ".text'" ) < 0 )
                            continue;

                    }
                    Control ToChngCnt = SpFun.FindControl( CrInfo.Value1, Frm );

                    bool RunCalulate = true;


                    // For statements with [select or without .value: an unbound non-grid target
                    // whose statement holds a .text] reference is skipped. Otherwise [select
                    // becomes the quoted current guide, or 0 when there is none.
                    if ( CrInfo.Value2.ToLowerInvariant().IndexOf( "[select" ) > -1 || Statment.ToLowerInvariant().IndexOf( ".value" ) < 0 )
                    {
                        if ( ToChngCnt is XtrEnterDataGrid == false && SpFun.NoText(GetSaveInField(ToChngCnt)))
                        {
                            if ( CrInfo.Value2.IndexOf( ".text]" ) > 0 | CrInfo.Value2.IndexOf( ".text ]" ) > 0 | CrInfo.Value2.IndexOf( ".text ]" ) > 0 )
                                RunCalulate = false;
                        }
                        else
                        {
                            if ( SpFun.NoText(Frm.CurrentGuide )==true )
                                    Statment=StatementsTools.Replace( Statment, "[select" , "0" );
                            else
                                Statment = StatementsTools.Replace( Statment, "[select", "'" + Frm.CurrentGuide.Replace( "'", "''" ) + "'" );
                        }
                    }

                    if ( RunCalulate && ToChngCnt != null )
                    {
                        // Targets without a saved field are recalculated only when non-saved
                        // values are allowed and the form does not turn that off.
                        if ( !SpFun.NoText( GetSaveInField( ToChngCnt ) ) || ( withNonSave && !Frm.ForceNotRecalcNonSaved ) )
                        {

                            // Requires forcing, a form-wide recalc, or a statement that names the
                            // changed control. It also requires entry readiness with non-saved
                            // values, or a statement with .value and a quote. The result is
                            // written with a flag saying whether a name was given.
                            if ( _forceCalulating || ( Frm.RecalcAllValuesInForm > 0 || CrInfo.Value2.ToLowerInvariant().Contains( "'" + CrName + ".value'" ) || CrInfo.Value2.ToLowerInvariant().Contains( "'" + CrName + ".text'" ) )
                                && ( ( Frm.ReadyForEnterData && withNonSave ) || ( Statment.IndexOf( ".value" ) > -1 && CrInfo.Value2.IndexOf( "'" ) > -1 ) ) || Frm.InShowData )
                                StatementsTools.SetValue( ToChngCnt, StatementsTools.GetValue( Frm, Statment ), CrName.Length > 0, ResitByCr );
                        }
                    }
                }
                ControlsLibraries.BreakValuesEvents = false;
            }

        }
    }
}
