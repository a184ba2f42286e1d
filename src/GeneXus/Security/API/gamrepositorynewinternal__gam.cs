/*
 * Supplies the GAM data store with no cursors: no queries are defined, so reading results does
 * nothing and parameter binding goes to the base helper.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class gamrepositorynewinternal__gam : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def ;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{ } ;
		}

		private void cursorDefinitions()
		{
			// Filled once and shared by all instances through the static field; it stays a
			// zero-length array.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		/// <summary>
		/// Nothing is written into buf, since no cursor can produce rows.
		/// </summary>
		public  void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int stmtOrCursorNumber , GeneXus.Data.NTier.IFieldSetter stmt , Object[] param  )
		{
			base.setParameters(stmtOrCursorNumber, stmt, param);
		}

	}
}
