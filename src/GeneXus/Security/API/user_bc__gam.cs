/*
 * Supplies the data-store helper for the GAM store and defines no cursors, so cursor lookups
 * return empty arrays and result reads match no case.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API{
	[GxTrn(RFC7231Date = "Sat, 12 Aug 2023 12:46:30 GMT")]
	public class user_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		private void cursorDefinitions( )
		{
			// Definitions are built once and cached in the static field shared by all instances.
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}
		public  void getResults(int cursor, IFieldGetter rslt, Object[] buf){
			switch (cursor)
			{
			}
		}
		public override string getDataStoreName()
		{
			return "GAM";
		}

		/// <summary>
		/// This explicit interface method passes its arguments straight to the base implementation.
		/// </summary>
		void IDataStoreHelper.setParameters(int ah, IFieldSetter ai, Object[] aj) { base.setParameters(ah, ai, aj); }
	}
}
