/*
 * Supplies a data-store helper for the store named "GAM" that defines no cursors. getCursors first
 * fills the shared static definition array with an empty one, then returns an empty cursor array,
 * and getResults reads nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Security.API
{
   /// <summary>
   /// usermemrole_bc__gam
   /// </summary>
   public class usermemrole_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         // The static array is built only on the first call, then shared by every instance.
         if ( def == null )
         {
            def =  new GeneXus.Data.NTier.ADO.CursorDef[] {};
         }
            }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
