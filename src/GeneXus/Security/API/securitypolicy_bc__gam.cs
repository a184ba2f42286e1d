/*
 * Serves as a data-store helper for the "GAM" store that declares no cursors. getCursors
 * initializes the shared definitions and then returns an empty cursor array, so getResults has
 * nothing to read and parameter setting just goes to the base class.
 */
namespace GeneXus.Security.API
{
    using System;

    public class securitypolicy_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
        public GeneXus.Data.NTier.ICursor[] getCursors()
        {
            cursorDefinitions();
            // The array has zero length, so callers get no cursors to run.
            return new GeneXus.Data.NTier.ADO.Cursor[0];
        }
        private void cursorDefinitions()
        {
            // The static array is created only on the first call, and later calls reuse it.
            if (def == null)
            {
                def =  new GeneXus.Data.NTier.ADO.CursorDef[0];;
            }
        }
        public void getResults( int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
        {
        }
        public override string getDataStoreName()
        {
            return "GAM";
        }
        public securitypolicy_bc__gam()
        {
        }
        void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, Object[] parms) { base.setParameters(cursor, stmt, parms); }
    }
}
