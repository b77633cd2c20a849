namespace Dalratra.Classes.Database
{
    partial class spFilesTools
    {
        /// <summary>Opens a workbook with the program the system gives its kind.</summary>
        public void OpenExcelFile(string Pth, ref object Rt) { OpenOtherFile(Pth, ref Rt); }
        /// <summary>Opens a document with the program the system gives its kind.</summary>
        public void OpenWordFile(string Pth, ref object Rt) { OpenOtherFile(Pth, ref Rt); }
    }
}
