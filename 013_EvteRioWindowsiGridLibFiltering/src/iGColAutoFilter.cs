namespace EvteRio.Windows.iGridLib.Filtering
{
	/// <summary>
	/// Provides all functionality to access and alter the automatic filtering
	/// of a given column and its filtering criteria.
	/// </summary>
	public sealed class iGColAutoFilter
	{
		/// <summary>
		/// Holds no filter state itself; every member forwards to the manager with the column
		/// index, so a handle stays valid however often it is recreated.
		/// </summary>
		private readonly iGAutoFilterManager fAFM;
		private readonly int fColIndex;

		// to be created only by the iGAutoFilterManager
		internal iGColAutoFilter(iGAutoFilterManager afm, int colIndex)
		{
			fAFM = afm;
			fColIndex = colIndex;
		}

		#region public properties

		/// <summary>
		/// Gets if this instance of iGColAutoFilter has been already created or not.
		/// This property is mostly used by the filter functionality internals,
		/// which do create it on demand.
		/// </summary>
		public bool IsCreated
		{
			get { return fAFM.IsColAutoFilterCreated(fColIndex); }
		}

		/// <summary>
		/// Gets or sets the autofilter criteria using its Base64 string.
		/// If the IsCreated property is false then its value is string.Empty.
		/// </summary>
		public string FilterAsBase64String
		{
			get { return fAFM.GetColFilterAsString(fColIndex); }
			set { fAFM.SetColFilterAsString(fColIndex, value); }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Shows the filter box for this column. If the column is hidden or
		/// scrolled out then it is first ensured that the column is visible
		/// and then the filter box is shown.
		/// </summary>
		public void ShowFilterBox()
		{
			fAFM.ShowFilterBox(fColIndex);
		}

		/// <summary>
		/// Clears the column filtering criteria and if this column
		/// is currently being filtered, it also reapplies the entire filter.
		/// </summary>
		public void Clear()
		{
			// An empty string is how a column's criteria are removed.
			fAFM.SetColFilterAsString(fColIndex, string.Empty);
			// Reapplying right after clearing makes the rows no longer filtered by this column
			// show again.
			fAFM.ReapplyFilter();
		}

		/// <summary>
		/// Gets the filtering criteria as a human readable text 
		/// which can be displayed for example as a tool tip.
		/// </summary>
		public override string ToString()
		{
			var fc = fAFM.GetColFilterCriteria(fColIndex);
			// No criteria means no tooltip text, rather than a null string.
			if (fc == null)
				return string.Empty;
			else
				return fc.GetToolTipText(fAFM);
		}

		#endregion
	}

} // end of namespace
