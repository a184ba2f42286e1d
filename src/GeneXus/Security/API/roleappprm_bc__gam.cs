/*
 * Supplies an empty cursor set for the data store named "GAM". getCursors sets up a shared, empty
 * definition array and returns no cursors, so getResults has nothing to read and parameter binding
 * simply defers to the base helper.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class roleappprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object [] parms )
      {
         base.setParameters( cursor, stmt, parms) ;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Each call returns a new empty array, separate from def.
         return new Cursor[] {   };
      }

      private void cursorDefinitions( )
      {
         // Builds the static definition array only on the first call; later calls and other
         // instances reuse it.
         if ( def == null )
         {
            def = new CursorDef[]
            {
            };
         }
      }

      private static CursorDef[] def;

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public roleappprm_bc__gam( )
      {
      }

   }

}
