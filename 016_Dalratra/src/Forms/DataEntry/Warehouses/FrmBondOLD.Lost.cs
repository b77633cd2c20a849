// Stand-in for the lost UseParameters call of FrmBondOLD.
namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class FrmBondOLD
    {
        /// <summary>Stand-in: what the lost call set up before InitializeComponent is not in the code; nothing is done.</summary>
        void UseParameters()
        {
        }
    }
}