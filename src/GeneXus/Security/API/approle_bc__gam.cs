/*
 * Supplies a data-store helper for the "GAM" store that defines no cursors: getCursors fills the
 * shared definition array and returns an empty cursor array, getResults reads nothing, and
 * parameter setting passes through to the base class.
 */
using System;
namespace GeneXus.Security.API
{
	public class approle_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
	   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	   public GeneXus.Data.NTier.ICursor[] getCursors()
	   {
	      cursorDefinitions();
	      return new GeneXus.Data.NTier.ADO.Cursor[]{
	    };
	   }

	   private void cursorDefinitions()
	   {
	      // The definition array is static, so the first call on any instance creates it and later
	      // calls reuse it.
	      if ( def == null )
	      {
	         def = new GeneXus.Data.NTier.ADO.CursorDef[] {
	     };
	      }
	   }

	   public void getResults(  int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
	   {
	   }

		public override string getDataStoreName()
		{
			return "GAM";
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int ah ,  GeneXus.Data.NTier.IFieldSetter ai ,  Object[] aj )
		{
			base.setParameters(ah, ai, aj);
		}
	}
}
