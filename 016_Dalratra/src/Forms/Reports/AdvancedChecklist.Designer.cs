namespace Dalratra.Forms.Reports
{
    public partial class AdvancedChecklist
    {
        private bool IsFieldChecked(string FldType)
        {
            if (FldType.EndsWith("_ND")) return FieldChecked(FldType.Substring(0, FldType.Length - 3));
            switch (FldType.ToLowerInvariant())
            {
                case "bucallsvehicle": return FieldChecked("BuCallsType", "BuCallsVehicle");
                case "cycletagcode": return FieldChecked("CycleTagID", "CycleTagText");
                case "screenresultcode": return FieldChecked("ScreenResultID", "ScreenResultText");
                case "batchinitials": return FieldChecked("BatchInitials");
                case "worknotes": return FieldChecked("WorkNotes");
                case "address": return FieldChecked("Address");
                case "address2": return FieldChecked("Address2");
                case "town": return FieldChecked("Town");
                case "state": return FieldChecked("State");
                case "regioncountry": return FieldChecked("RegionCountry");
                case "country": return FieldChecked("Country");
                case "postcode": return FieldChecked("Postcode");
                case "ourrefwithoutcheckdigit": return FieldChecked("OurRefWithoutCheckDigit");
                case "orderno": return FieldChecked("OrderNo");
                case "runnumber": return FieldChecked("RunNumber");
                case "donationnumber": return FieldChecked("DonationNumber");
                case "screensampleid": return FieldChecked("ScreenSampleID");
                case "tenthdigit": return FieldChecked("TenthDigit", "Antigen") || Dalratra.Classes.SpFun.CInt(CmbUnit.SelectedValue) == 11;
                case "abgquantsnote": return FieldChecked("Antigen", "VFlag", "LbaSummaryNote", "Summary", "");
                case "rctquantsnote": return FieldChecked("SystemPhenotype", "ExternalPhenotype");
                case "dtqsampleworknote": return FieldChecked("TestCategory");
                default: return FieldChecked(FldType);
            }
        }

        private void AdvancedChecklist_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            StopDataTimer();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
