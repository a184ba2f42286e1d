/*
 * Validates the JSON of an SdtRepositoryCreateSDT and then inserts, in a fixed order, every row a
 * new repository needs. The inserts are numbered SQL statements of
 * gamrepositorynewinternal__default, run through pr_default. execute stores the JSON and calls
 * initialize, which builds the SDT, the result buffers and the providers; executePrivate then
 * checks the input and looks for an existing GUID or namespace before writing anything. The index
 * passed to pr_default is the position of a statement in getCursors, and it must line up with the
 * buffer array built in initialize. Failure is reported through the status message,
 * GXRuntime.ExitCode and a false isOk.
 */
using System;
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
	/// Creates a repository from the JSON of an SdtRepositoryCreateSDT: the repository with a
	/// local authentication type, a default security policy and an administrator role, its
	/// administrator (holding that role as main role), its connection user and a connection named
	/// after that user. A repository whose GUID or namespace exists already is refused.
	/// </summary>
	public class gamrepositorynewinternal : GXProcedure
	{
		/// <summary>
		/// Name of the authentication type created with the repository; the repository default,
		/// both user rows and the connection row all refer to it by this name.
		/// </summary>
		private const string LocalAuthenticationType = "local";
		private string AV8RepositoryCreateJson ;
		/// <summary>
		/// GUID handed back to the caller: the trimmed input, or a newly generated one when the
		/// input is blank.
		/// </summary>
		private string AV9RepositoryGUID ;
		private bool AV10isOk ;
		/// <summary>
		/// RepId of the new repository, one above the current maximum; every insert after the
		/// checks is keyed by it.
		/// </summary>
		private int AV11RepId ;
		private string AV12AdminUserGUID ;
		/// <summary>
		/// GUID of the connection user; it equals the administrator's GUID when the two user names
		/// match.
		/// </summary>
		private string AV13ConnUserGUID ;
		/// <summary>
		/// Validation message, where empty means every check passed; each failing check overwrites
		/// it, so only the last one found is reported.
		/// </summary>
		private string AV14Error ;
		private SdtRepositoryCreateSDT AV15RepositoryCreate ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// One-element buffers that getResults fills from cursors 0, 1 and 2; the duplicate checks
		/// look only at the cursor status, while P00RN4_A1RepId carries the maximum RepId.
		/// </summary>
		private int[] P00RN2_A1RepId ;
		private int[] P00RN3_A1RepId ;
		private int[] P00RN4_A1RepId ;

		/// <summary>
		/// Stand-alone entry: builds its own context, loads the configured data stores into it and
		/// marks the procedure as main, so cleanup closes those connections.
		/// </summary>
		public gamrepositorynewinternal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Called from another procedure: shares the caller's context, and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamrepositorynewinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The GUID is returned even when validation fails; isOk is true only after every insert
		/// has been issued.
		/// </summary>
		public void execute( string aP0_RepositoryCreateJson ,
							 out string aP1_RepositoryGUID ,
							 out bool aP2_isOk )
		{
			this.AV8RepositoryCreateJson = aP0_RepositoryCreateJson;
			// initialize must run first, since executePrivate reads the SDT, buffers and providers
			// that it creates.
			initialize();
			executePrivate();
			aP1_RepositoryGUID=this.AV9RepositoryGUID;
			aP2_isOk=this.AV10isOk;
		}

		private void executePrivate( )
		{
			// Starts as failure so that the early return reports false.
			AV10isOk = false;
			AV15RepositoryCreate.FromJSonString(AV8RepositoryCreateJson);
			AV9RepositoryGUID = StringUtil.Trim( AV15RepositoryCreate.gxTpr_Guid);
			// The GUID is trimmed first, so one made only of spaces is also replaced by a new Guid
			// string.
			if ( String.IsNullOrEmpty(AV9RepositoryGUID) )
			{
				AV9RepositoryGUID = Guid.NewGuid().ToString();
			}
			// The administrator password is tested untrimmed, so a password of spaces passes, and
			// the connection user password is not required; setting the error does not stop the
			// flow, so the database checks below still run.
			if ( String.IsNullOrEmpty(StringUtil.Trim( AV15RepositoryCreate.gxTpr_Name)) || String.IsNullOrEmpty(StringUtil.Trim( AV15RepositoryCreate.gxTpr_Namespace)) || String.IsNullOrEmpty(StringUtil.Trim( AV15RepositoryCreate.gxTpr_Administratorusername)) || String.IsNullOrEmpty(AV15RepositoryCreate.gxTpr_Administratoruserpassword) || String.IsNullOrEmpty(StringUtil.Trim( AV15RepositoryCreate.gxTpr_Connectionusername)) )
			{
				AV14Error = "The repository name, namespace, administrator name and password and connection user name are required.";
			}
			/* Using cursor P00RN2 */
			pr_default.execute(0, new Object[] {AV9RepositoryGUID});
			// Status 101 means the query returned no row; any other status means a repository with
			// this GUID is already stored.
			if ( pr_default.getStatus(0) != 101 )
			{
				AV14Error = "A repository with GUID " + AV9RepositoryGUID + " exists already.";
			}
			pr_default.close(0);
			/* Using cursor P00RN3 */
			pr_default.execute(1, new Object[] {AV15RepositoryCreate.gxTpr_Namespace});
			// The namespace is looked up as given, untrimmed, unlike the required-field test
			// above.
			if ( pr_default.getStatus(1) != 101 )
			{
				AV14Error = "A repository with namespace " + AV15RepositoryCreate.gxTpr_Namespace + " exists already.";
			}
			pr_default.close(1);
			// When several checks fail, the message names only the last one: a missing name plus a
			// namespace already in use reports the namespace.
			if ( ! String.IsNullOrEmpty(AV14Error) )
			{
				this.context.StatusMessage( this.context.GetMessage( "The repository could not be created: ", "")+AV14Error);
				// Exit code 1 and the false isOk tell the caller that this run inserted nothing.
				GXRuntime.ExitCode = 1;
				this.cleanup();
				return;
			}
			/* Using cursor P00RN4 */
			pr_default.execute(2);
			// COALESCE gives 0 on an empty table, so the first repository gets RepId 1; if the
			// maximum is 7, the new one gets 8.
			AV11RepId = P00RN4_A1RepId[0] + 1;
			pr_default.close(2);
			pr_default.execute(3, new Object[] {AV11RepId, AV9RepositoryGUID, AV15RepositoryCreate.gxTpr_Name, AV15RepositoryCreate.gxTpr_Namespace, LocalAuthenticationType});
			// The authentication type row must carry the same name that the repository row and the
			// users refer to.
			pr_default.execute(4, new Object[] {AV11RepId, LocalAuthenticationType});
			// Security policy 1 gets a fresh GUID.
			pr_default.execute(5, new Object[] {AV11RepId, Guid.NewGuid().ToString()});
			// Role 1 is the Administrator role; the main role 1 and membership role 1 inserted
			// below point to it.
			pr_default.execute(6, new Object[] {AV11RepId, Guid.NewGuid().ToString()});
			AV12AdminUserGUID = Guid.NewGuid().ToString();
			// The password is passed in clear; the SQL stores the SHA-256 hex of its UTF-8 bytes
			// in UserPwdHash.
			pr_default.execute(7, new Object[] {AV12AdminUserGUID, AV15RepositoryCreate.gxTpr_Namespace, LocalAuthenticationType, AV15RepositoryCreate.gxTpr_Administratorusername, AV15RepositoryCreate.gxTpr_Administratoruserpassword});
			// Links the administrator to the repository with main role 1, the Administrator role
			// inserted just before.
			pr_default.execute(8, new Object[] {AV12AdminUserGUID, AV11RepId, 1});
			// Also makes the administrator a member of role 1.
			pr_default.execute(9, new Object[] {AV11RepId, AV12AdminUserGUID, 1});
			// The administrator is also the connection user when both have the same name.
			AV13ConnUserGUID = AV12AdminUserGUID;
			// StrCmp on the untrimmed names decides whether the connection user gets a user row of
			// its own.
			if ( StringUtil.StrCmp(AV15RepositoryCreate.gxTpr_Connectionusername, AV15RepositoryCreate.gxTpr_Administratorusername) != 0 )
			{
				AV13ConnUserGUID = Guid.NewGuid().ToString();
				pr_default.execute(7, new Object[] {AV13ConnUserGUID, AV15RepositoryCreate.gxTpr_Namespace, LocalAuthenticationType, AV15RepositoryCreate.gxTpr_Connectionusername, AV15RepositoryCreate.gxTpr_Connectionuserpassword});
				// The connection user gets main role 0 and no role membership.
				pr_default.execute(8, new Object[] {AV13ConnUserGUID, AV11RepId, 0});
			}
			// The SQL binds :RepConUser to both RepConName and RepConUser, so the connection is
			// named after its user. The password is stored as given, and when the two names match
			// it is kept only here, since no separate user row is inserted.
			pr_default.execute(10, new Object[] {AV11RepId, AV15RepositoryCreate.gxTpr_Connectionusername, AV15RepositoryCreate.gxTpr_Connectionuserpassword, LocalAuthenticationType});
			AV10isOk = true;
			this.cleanup();
		}

		/// <summary>
		/// Connections are closed only for a main procedure, whose context this procedure created.
		/// </summary>
		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// execute calls this before every run, so each run starts with empty strings, a new SDT,
		/// fresh buffers and new providers.
		/// </summary>
		public override void initialize( )
		{
			AV9RepositoryGUID = "";
			AV12AdminUserGUID = "";
			AV13ConnUserGUID = "";
			AV14Error = "";
			AV15RepositoryCreate = new SdtRepositoryCreateSDT(context);
			P00RN2_A1RepId = new int[1] ;
			P00RN3_A1RepId = new int[1] ;
			P00RN4_A1RepId = new int[1] ;
			// The i-th buffer array serves cursor i of the helper: cursors 0–2 each receive one
			// int, and the insert cursors take no buffer.
			pr_default = new DataStoreProvider(context, new gamrepositorynewinternal__default(),
				new Object[][] {
					new Object[] {
					P00RN2_A1RepId
					}
					, new Object[] {
					P00RN3_A1RepId
					}
					, new Object[] {
					P00RN4_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			pr_gam = new DataStoreProvider(context, new gamrepositorynewinternal__gam(),
				new Object[][] {
				}
			);
		}
	}

	/// <summary>
	/// Holds the SQL and parameter definitions of the eleven statements, in the order that
	/// executePrivate numbers them.
	/// </summary>
	public class gamrepositorynewinternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Indices 0–2 are queries whose rows are read; 3–10 are single statements. Reordering
			// this array would change which SQL each executePrivate index runs.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
			};
		}

		/// <summary>
		/// Static and built on first use, so all instances share one set of definitions, created
		/// once per process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each ParDef names a :placeholder in the SQL, and the values passed to execute
				// follow the order of these lists.
				Object[] prmP00RN2;
				prmP00RN2 = new Object[] {
					new ParDef("AV9RepositoryGUID",GXType.VarChar,40,0)
				};
				Object[] prmP00RN3;
				prmP00RN3 = new Object[] {
					new ParDef("RepNameSpace",GXType.VarChar,60,0)
				};
				Object[] prmP00RN4;
				prmP00RN4 = new Object[] {
				};
				Object[] prmP00RN5;
				prmP00RN5 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("RepGUID",GXType.VarChar,40,0) ,
					new ParDef("RepName",GXType.VarChar,254,0) ,
					new ParDef("RepNameSpace",GXType.VarChar,60,0) ,
					new ParDef("RepDefAutTypeName",GXType.VarChar,60,0)
				};
				Object[] prmP00RN6;
				prmP00RN6 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("AutTypeName",GXType.VarChar,60,0)
				};
				Object[] prmP00RN7;
				prmP00RN7 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("SecPolGUID",GXType.VarChar,40,0)
				};
				Object[] prmP00RN8;
				prmP00RN8 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("RoleGUID",GXType.VarChar,40,0)
				};
				Object[] prmP00RN9;
				prmP00RN9 = new Object[] {
					new ParDef("UserGUID",GXType.VarChar,40,0) ,
					new ParDef("UserNameSpace",GXType.VarChar,60,0) ,
					new ParDef("UserAutTypeName",GXType.VarChar,60,0) ,
					new ParDef("UserName",GXType.VarChar,254,0) ,
					new ParDef("UserPassword",GXType.VarChar,254,0)
				};
				Object[] prmP00RN10;
				prmP00RN10 = new Object[] {
					new ParDef("UserGUID",GXType.VarChar,40,0) ,
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("UserRepMainRoleId",GXType.Int64,12,0)
				};
				Object[] prmP00RN11;
				prmP00RN11 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("UserGUID",GXType.VarChar,40,0) ,
					new ParDef("UserMemRoleRoleId",GXType.Int64,12,0)
				};
				Object[] prmP00RN12;
				prmP00RN12 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("RepConUser",GXType.VarChar,254,0) ,
					new ParDef("RepConPwd",GXType.VarChar,254,0) ,
					new ParDef("RepConType",GXType.VarChar,60,0)
				};
				// The three SELECTs return one int column each; the INSERTs fill the columns not
				// taken from parameters with constants written into the SQL.
				def= new CursorDef[] {
					new CursorDef("P00RN2", "SELECT RepId FROM gam.Repository WHERE RepGUID = ( :AV9RepositoryGUID) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00RN2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00RN3", "SELECT RepId FROM gam.Repository WHERE RepNameSpace = ( :RepNameSpace) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00RN3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00RN4", "SELECT COALESCE(MAX(RepId), 0) FROM gam.Repository ",false, GxErrorMask.GX_NOMASK, false, this,prmP00RN4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00RN5", "INSERT INTO gam.Repository(RepId, RepGUID, RepName, RepNameSpace, RepDsc, RepAllowOauthAccess, RepCanRegUser, RepGiveAnoSes, RepDefAutTypeName, RepUserIdentification, RepGenSesSta, RepUserEmailUnique, RepUserActType) VALUES(:RepId, :RepGUID, :RepName, :RepNameSpace, :RepName, FALSE, FALSE, FALSE, :RepDefAutTypeName, 'name', 'None', FALSE, 'A')", GxErrorMask.GX_NOMASK,prmP00RN5)
					,new CursorDef("P00RN6", "INSERT INTO gam.AuthenticationType(RepId, AutTypeName, AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc) VALUES(:RepId, :AutTypeName, 'Local', 'AuthenticationAndRoles', TRUE, 'Local')", GxErrorMask.GX_NOMASK,prmP00RN6)
					,new CursorDef("P00RN7", "INSERT INTO gam.SecurityPolicy(RepId, SecPolId, SecPolGUID, SecPolName, SecPolDsc, SecPolSesTimeOut, SecPolPerChgPwd, SecPolMinLenPwd, SecPolAmoHisPwd) VALUES(:RepId, 1, :SecPolGUID, 'Default', 'Default security policy', 1800, 0, 6, 0)", GxErrorMask.GX_NOMASK,prmP00RN7)
					,new CursorDef("P00RN8", "INSERT INTO gam.Role(RepId, RoleId, RoleGUID, RoleExtId, RoleName, RoleDsc) VALUES(:RepId, 1, :RoleGUID, '', 'Administrator', 'Administrator')", GxErrorMask.GX_NOMASK,prmP00RN8)
					,new CursorDef("P00RN9", "INSERT INTO gam.\"User\"(UserGUID, UserNameSpace, UserAutTypeName, UserName, UserEMail, UserFirstName, UserLastName, UserPwdHash) VALUES(:UserGUID, :UserNameSpace, :UserAutTypeName, :UserName, '', '', '', encode(sha256(convert_to(:UserPassword, 'UTF8')), 'hex'))", GxErrorMask.GX_NOMASK,prmP00RN9)
					,new CursorDef("P00RN10", "INSERT INTO gam.UserRepository(UserGUID, RepId, UserRepMainRoleId) VALUES(:UserGUID, :RepId, :UserRepMainRoleId)", GxErrorMask.GX_NOMASK,prmP00RN10)
					,new CursorDef("P00RN11", "INSERT INTO gam.UserMemRole(RepId, UserGUID, UserMemRoleRoleId) VALUES(:RepId, :UserGUID, :UserMemRoleRoleId)", GxErrorMask.GX_NOMASK,prmP00RN11)
					,new CursorDef("P00RN12", "INSERT INTO gam.RepositoryConnection(RepId, RepConName, RepConUser, RepConPwd, RepConType) VALUES(:RepId, :RepConUser, :RepConUser, :RepConPwd, :RepConType)", GxErrorMask.GX_NOMASK,prmP00RN12)
				};
			}
		}

		/// <summary>
		/// Copies column 1 of the current row into the single int buffer of cursors 0–2; the insert
		/// cursors produce no rows and are ignored.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
				case 1 :
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}
	}
}
