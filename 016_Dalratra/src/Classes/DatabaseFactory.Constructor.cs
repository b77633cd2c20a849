/*
 * Part of DatabaseFactory: drops a numbered SQL type, handles disposal, relays an event to
 * StartUpdate and clears static insert flags.
 */
using System;

namespace Dalratra.Classes
{
	public partial class DatabaseFactory : IDisposable
	{
		public void BuildType(int Tp)
		{
			// Tp 5 gives the name "T15".
			string TpStr = "T1" + Tp.ToString();
			{
				double val = GetNumber($"SELECT COUNT(TypeId) FROM [SYS_Type] WHERE TypeId=N'{TpStr}'");
				// DROP TYPE runs only when SYS_Type counts a matching row.
				if(val > 0)
					ExcuteThis($"DROP TYPE [dbo].[{TpStr}]");
			}
			string SS = "";
			int TpNmbr = Tp;
			{
				if(TpNmbr == 1)
				{
					SS = "";
				}
			}
			if(SS.Length > 1)
				ExcuteThis(SS);
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}

		public enum RelationType
		{
			Normal=0
			,	DeleteAndUpdate
		}

		private void OnStartUpdate(object sender, EventArgs e)
		{
			StartUpdate();
		}

		public DatabaseFactory()
		{
		}

		/// <summary>
		/// Runs once per type, before first use.
		/// </summary>
		static DatabaseFactory()
		{
			InsrtGr2 = false;
			InsrtGr3 = false;
			InsrtGr4 = false;
		}
	}
}
