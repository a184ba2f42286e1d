/*
 * Data-store helper for the "GAM" store that defines no cursors: getCursors returns an empty
 * array, parameter setting goes to the base class, and result reading does nothing.
 */
using System;
using System.Security.Permissions;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
    public class userrepository_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
        public ICursor[] getCursors()
        {
            cursorDefinitions();
            return new Cursor[0];
        }

        private static CursorDef[] def;
        private void cursorDefinitions()
        {
            // The static field is filled on first call and shared by all instances.
            if ( def == null )
            {
               def = new CursorDef[0];
            }
        }

        public override string getDataStoreName()
        {
            return "GAM";
        }

        void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  IFieldSetter stmt ,  object[] buf )
        { base.setParameters( cursor, stmt, buf); }
        public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
        {
            // With no cases, buf is left unchanged for every cursor number.
            switch ( cursor )
            {
            }
        }

    }

}
