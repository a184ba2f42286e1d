/*
 * Initializes or upgrades the access-management schema on a PostgreSQL database, depending on the
 * action. Both paths run the schema script held in cursor 0 and record SchemaVersion in row 1 of
 * gam.SysPar through the upsert in cursor 2. The upgrade path first reads the stored version and
 * stops with exit code 1 if there is none, then checks the administrator through
 * gamcheckadministrator before touching the schema. The initialize path creates the manager
 * repository through gamrepositorynewinternal only when cursor 1 finds no row for RepId 1, then
 * writes the connection file if a path was given.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GX;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Sets up the access-management database. "initialize" runs the schema script and, when the
	/// manager repository (RepId 1) is missing, creates it with the given administrator, records
	/// the schema version and writes the administrator's connection into the connection file.
	/// "upgradegam" checks the administrator of an initialized database, runs the script again
	/// and records the version.
	/// </summary>
	public class dp_initializegamdatainternal : GXProcedure
	{
		/// <summary>
		/// Written to gam.SysPar on both paths and compared with the stored value on upgrade; the
		/// SysParVer parameter is declared as VarChar of 20, so the value must fit in 20
		/// characters.
		/// </summary>
		public const string SchemaVersion = "1";
		private string AV8AdminName ;
		private string AV9AdminPass ;
		private string AV10ConnectionGamFilePath ;
		private string AV11Action ;
		private string AV12RepositoryGUID ;
		private string AV13OldVersion ;
		private bool AV14isOk ;
		private SdtRepositoryCreateSDT AV15RepositoryCreate ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills for cursors 1, 3 and 4; each read overwrites
		/// element 0.
		/// </summary>
		private int[] P00IN3_A1RepId ;
		private bool[] P00IN5_A1Exists ;
		private string[] P00IN6_A2SysParVer ;

		public dp_initializegamdatainternal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public dp_initializegamdatainternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The arguments are copied into fields before initialize builds the data store. The action
		/// is compared case-sensitively, and any value other than "upgradegam" takes the initialize
		/// path.
		/// </summary>
		public void execute( string aP0_AdminName ,
							 string aP1_AdminPass ,
							 string aP2_ConnectionGamFilePath ,
							 string aP3_Action )
		{
			this.AV8AdminName = aP0_AdminName;
			this.AV9AdminPass = aP1_AdminPass;
			this.AV10ConnectionGamFilePath = aP2_ConnectionGamFilePath;
			this.AV11Action = aP3_Action;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV11Action, "upgradegam") == 0 )
			{
				/* Using cursor P00IN5 */
				pr_default.execute(3);
				// to_regclass yields null for a missing table, so this flag is checked before
				// cursor 4 reads gam.SysPar; selecting from a table that does not exist would fail
				// instead of returning no row.
				if ( P00IN5_A1Exists[0] )
				{
					/* Using cursor P00IN6 */
					pr_default.execute(4);
					// Status 101 is what this code treats as no row, and in that case
					// AV13OldVersion keeps the empty value initialize set.
					if ( pr_default.getStatus(4) != 101 )
					{
						AV13OldVersion = P00IN6_A2SysParVer[0];
					}
					pr_default.close(4);
				}
				pr_default.close(3);
				if ( String.IsNullOrEmpty(AV13OldVersion) )
				{
					this.context.StatusMessage( this.context.GetMessage( "The database was never initialized: run -initialize first.", ""));
					GXRuntime.ExitCode = 1;
					this.cleanup();
					return;
				}
				// A failed check has already printed its message and set exit code 1, so the run
				// stops here without running the script.
				if ( ! new gamcheckadministrator(context ).executeUdp(  AV8AdminName,  AV9AdminPass) )
				{
					this.cleanup();
					return;
				}
				// The script runs again on each upgrade before the version is written, so the
				// stored version changes only after the script has run.
				pr_default.execute(0);
				pr_default.execute(2, new Object[] {SchemaVersion});
				// Example: a stored "1" with SchemaVersion "1" gives the current message, while a
				// stored "0" would report an upgrade from 0 to 1.
				if ( StringUtil.StrCmp(AV13OldVersion, SchemaVersion) == 0 )
				{
					this.context.StatusMessage( this.context.GetMessage( "The database schema is current (version ", "")+SchemaVersion+").");
				}
				else
				{
					this.context.StatusMessage( this.context.GetMessage( "The database schema was upgraded from version ", "")+AV13OldVersion+" to version "+SchemaVersion+".");
				}
				this.cleanup();
				return;
			}
			/* Using cursor P00IN2 */
			pr_default.execute(0);
			/* Using cursor P00IN3 */
			pr_default.execute(1);
			// The manager repository is missing exactly when cursor 1 returns status 101. If it
			// exists, the run ends after the script without creating a repository or writing the
			// version.
			AV14isOk = ( pr_default.getStatus(1) == 101 );
			pr_default.close(1);
			if ( ! AV14isOk )
			{
				this.context.StatusMessage( this.context.GetMessage( "The database is initialized already: the manager repository exists, nothing was changed.", ""));
				this.cleanup();
				return;
			}
			AV15RepositoryCreate.gxTpr_Name = "Manager";
			AV15RepositoryCreate.gxTpr_Namespace = "manager";
			AV15RepositoryCreate.gxTpr_Administratorusername = AV8AdminName;
			AV15RepositoryCreate.gxTpr_Administratoruserpassword = AV9AdminPass;
			AV15RepositoryCreate.gxTpr_Connectionusername = AV8AdminName;
			AV15RepositoryCreate.gxTpr_Connectionuserpassword = AV9AdminPass;
			// On failure the version row stays unwritten and no connection file is produced.
			new gamrepositorynewinternal(context ).execute(  AV15RepositoryCreate.ToJSonString(false, true), out  AV12RepositoryGUID, out  AV14isOk) ;
			if ( ! AV14isOk )
			{
				this.cleanup();
				return;
			}
			/* Using cursor P00IN4 */
			pr_default.execute(2, new Object[] {SchemaVersion});
			this.context.StatusMessage( this.context.GetMessage( "The database was initialized (schema version ", "")+SchemaVersion+"). Manager repository: "+AV12RepositoryGUID);
			// A blank or whitespace-only path skips the file. The administrator name is passed
			// twice, as connection name and as connection user.
			if ( ! String.IsNullOrEmpty(StringUtil.Trim( AV10ConnectionGamFilePath)) )
			{
				new writeconnectionfile(context ).execute(  AV10ConnectionGamFilePath,  AV8AdminName,  AV8AdminName,  AV9AdminPass,  AV12RepositoryGUID) ;
				this.context.StatusMessage( this.context.GetMessage( "Connection file written: ", "")+AV10ConnectionGamFilePath);
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12RepositoryGUID = "";
			AV13OldVersion = "";
			AV15RepositoryCreate = new SdtRepositoryCreateSDT(context);
			P00IN3_A1RepId = new int[1] ;
			P00IN5_A1Exists = new bool[1] ;
			P00IN6_A2SysParVer = new string[] {""} ;
			// The inner arrays follow cursor order 0 to 4; update cursors 0 and 2 return nothing,
			// so their groups are empty.
			pr_default = new DataStoreProvider(context, new dp_initializegamdatainternal__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00IN3_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00IN5_A1Exists
					}
					, new Object[] {
					P00IN6_A2SysParVer
					}
				}
			);
		}
	}

	public class dp_initializegamdatainternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so gamschema.sql is read once per process on first use, and
			// File.ReadAllText throws if the file is not beside the program.
			if ( def == null )
			{
				Object[] prmP00IN2;
				prmP00IN2 = new Object[] {
				};
				Object[] prmP00IN3;
				prmP00IN3 = new Object[] {
				};
				Object[] prmP00IN4;
				prmP00IN4 = new Object[] {
					new ParDef("SysParVer",GXType.VarChar,20,0)
				};
				Object[] prmP00IN5;
				prmP00IN5 = new Object[] {
				};
				Object[] prmP00IN6;
				prmP00IN6 = new Object[] {
				};
				def= new CursorDef[] {
					// The schema script shipped beside the program.
					new CursorDef("P00IN2", File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "gamschema.sql")), GxErrorMask.GX_NOMASK,prmP00IN2)
					,new CursorDef("P00IN3", "SELECT RepId FROM gam.Repository WHERE RepId = 1 ",false, GxErrorMask.GX_NOMASK, false, this,prmP00IN3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IN4", "INSERT INTO gam.SysPar(SysParId, SysParVer) VALUES(1, :SysParVer) ON CONFLICT (SysParId) DO UPDATE SET SysParVer = EXCLUDED.SysParVer", GxErrorMask.GX_NOMASK,prmP00IN4)
					,new CursorDef("P00IN5", "SELECT to_regclass('gam.syspar') IS NOT NULL ",false, GxErrorMask.GX_NOMASK, false, this,prmP00IN5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IN6", "SELECT SysParVer FROM gam.SysPar WHERE SysParId = 1 ",false, GxErrorMask.GX_NOMASK, false, this,prmP00IN6,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Cursors 0 and 2 are updates, so they have no case here.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				case 3 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					return;
			}
		}
	}
}
