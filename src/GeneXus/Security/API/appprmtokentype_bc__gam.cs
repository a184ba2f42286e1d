/*
 * Serves as the data-store helper for the "GAM" store but defines no cursors, so cursor lookups
 * return nothing and parameter binding goes to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using genexus.security.api;
using GeneXus.Attributes;
namespace GeneXus.Security.API
{
	public class appprmtokentype_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
      /// <summary>
      /// Static, so every instance shares the one array, which cursorDefinitions fills on first
      /// use.
      /// </summary>
      static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Runs first so def is set; the returned array is empty, so callers get zero cursors.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
		 };
      }

      private void cursorDefinitions()
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			};
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // With no cases, any cursor number returns without reading rslt or writing buf.
         switch ( cursor )
         {
			}
            return ;
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         switch ( cursor )
         {
               default :
                  // Every cursor number reaches this default.
                  base.setParameters(cursor, stmt, parms);
                  break;
         }
      }
	}

}
