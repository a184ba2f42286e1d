/*
 * Describes the "GAM" data store as having no cursors, so getCursors hands back an empty array and
 * getResults reads no fields.
 */
namespace GeneXus.Security.API
{
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http.Server;
   using System.Xml.Serialization;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class importrepository__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share it; it stays null until the first getCursors call.
      /// </summary>
      static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions() ;
         // Each call returns a new empty array rather than one built from def.
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM" ;
      }

   }

}
