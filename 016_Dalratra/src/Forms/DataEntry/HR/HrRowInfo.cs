/*
 * Wraps a single refinement row type, set through the constructor.
 */
namespace Dalratra.Forms.DataEntry.HR {
	public struct HrRowInfo {
		public RefinementRowType InfoType;

		public HrRowInfo(RefinementRowType _tp) {
			InfoType = _tp;
		}
	}
}
