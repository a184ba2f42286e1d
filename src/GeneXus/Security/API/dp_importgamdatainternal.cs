/*
 * Reads a package of JSON files from a folder and writes the kinds the flags select into the gam
 * tables of one target repository, mostly as ON CONFLICT upserts keyed on the repository id plus a
 * GUID or name. execute copies its parameters into fields, initialize builds empty collections and
 * the cursor provider, and executePrivate runs the steps in a fixed order: administrator check,
 * package read, target lookup, then settings, authentication types, security policies,
 * applications, roles, users, event subscriptions, administrator role and connections. The order
 * matters because later cursors join on rows that earlier ones write, such as role permissions on
 * application permissions and memberships on roles. Every database step shares the repository id
 * and namespace found by the lookup cursor.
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
	/// Imports the package files of FilePath (the Data folder of an unzipped package) into a new
	/// repository (CreateNewRepository, made from RepositoryCreateJson) or into the repository
	/// whose GUID is UsedRepositoryGUID, or the package's own GUID when that is
	/// "__invalid_guid__". Each kind the flags ask for is taken from the package: an object found
	/// by its GUID (authentication types by name) is updated, otherwise added. Apps (the JSON of
	/// an SdtDP_AppsToImportSDT) says which applications come with their permissions.
	/// </summary>
	public class dp_importgamdatainternal : GXProcedure
	{
		private string AV8AdminName ;
		private string AV9AdminPass ;
		private string AV10RepoCreate_AdminName ;
		private string AV11FilePath ;
		private bool AV12UpdateRepository ;
		private bool AV13UpdateSecurityPolicy ;
		private bool AV14UpdateUser ;
		private bool AV15UpdateRoles ;
		private bool AV16UpdateEventSubscriptions ;
		private string AV17pCompVar_Apps ;
		private string AV18FinalGamVersion ;
		private bool AV19ImportConnections ;
		private bool AV20GenerateDefaultConnection ;
		private string AV21pConnectionGamFilePath ;
		private bool AV22CreateNewRepository ;
		private string AV23UsedRepositoryGUID ;
		private string AV24RepositoryCreateJson ;
		private bool AV25IsVerboseMode ;
		private bool AV26UpdateAuthenticationTypes ;
		private string AV27AdminRoleGUID ;
		private string AV28Apps ;
		private string AV29Keys ;
		private bool AV30DisableUpdateRolePermission ;
		/// <summary>
		/// Numeric key of the target repository, read by cursor 0; every later cursor except the
		/// user upsert filters or inserts on it.
		/// </summary>
		private int AV31RepId ;
		private string AV32RepGUID ;
		/// <summary>
		/// Namespace of the target repository, stored on each imported user and matched by the two
		/// administrator-role cursors; getResults reads it as up to 60 characters.
		/// </summary>
		private string AV33RepNameSpace ;
		/// <summary>
		/// Reused flag: the result of repository creation, whether the target was found, whether
		/// the current application is selected, and whether the administrator role was found.
		/// </summary>
		private bool AV34isOk ;
		/// <summary>
		/// Whether the current selected application also brings its permissions; set per
		/// application in the applications loop.
		/// </summary>
		private bool AV35ImportPermissions ;
		/// <summary>
		/// Loop counters. The loops start at 1 and run up to Count inclusive, because Item on these
		/// collections is 1-based.
		/// </summary>
		private int AV36i ;
		private int AV37j ;
		/// <summary>
		/// Users actually linked to the repository; users skipped for a name clash are not counted.
		/// Reported in the final summary.
		/// </summary>
		private int AV38Users ;
		/// <summary>
		/// Applications that passed the selection and were upserted; reported in the final summary
		/// instead of the package count.
		/// </summary>
		private int AV39Applications ;
		private SdtRepositoryCreateSDT AV40RepositoryCreate ;
		private SdtDP_AppsToImportSDT AV41AppsToImport ;
		private SdtPackageRepository AV42Repository ;
		private GXBaseCollection<SdtPackageAuthenticationType> AV43AuthenticationTypes ;
		private GXBaseCollection<SdtPackageSecurityPolicy> AV44SecurityPolicies ;
		private GXBaseCollection<SdtPackageConnection> AV45Connections ;
		private GXBaseCollection<SdtPackageRole> AV46Roles ;
		private GXBaseCollection<SdtPackageUser> AV47Users ;
		private GXBaseCollection<SdtPackageApplication> AV48Applications ;
		private GXBaseCollection<SdtPackageEventSubscription> AV49EventSubscriptions ;
		private SdtPackageAuthenticationType AV50AuthenticationType ;
		private SdtPackageSecurityPolicy AV51SecurityPolicy ;
		private SdtPackageConnection AV52Connection ;
		private SdtPackageRole AV53Role ;
		private SdtPackageRole_Permission AV54RolePermission ;
		private SdtPackageUser AV55User ;
		private SdtPackageApplication AV56Application ;
		private SdtPackageApplication_Permission AV57AppPermission ;
		private SdtPackageEventSubscription AV58EventSubscription ;
		/// <summary>
		/// Runs the cursors of dp_importgamdatainternal__default; the number passed to execute is
		/// the index into that helper's cursor array.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// One-element output buffers that getResults fills for the two reading cursors, 0 and 12.
		/// </summary>
		private int[] P00IM2_A1RepId ;
		private string[] P00IM2_A3RepNameSpace ;
		private long[] P00IM14_A50RoleId ;

		/// <summary>
		/// Standalone run: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public dp_importgamdatainternal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Nested run on the caller's context; cleanup leaves the caller's connections open.
		/// </summary>
		public dp_importgamdatainternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The parameters are only copied here; initialize has to run before executePrivate because
		/// it creates the collections and the cursor provider that executePrivate fills and uses.
		/// </summary>
		public void execute( string aP0_AdminName ,
							 string aP1_AdminPass ,
							 string aP2_RepoCreate_AdminName ,
							 string aP3_FilePath ,
							 bool aP4_UpdateRepository ,
							 bool aP5_UpdateSecurityPolicy ,
							 bool aP6_UpdateUser ,
							 bool aP7_UpdateRoles ,
							 bool aP8_UpdateEventSubscriptions ,
							 string aP9_pCompVar_Apps ,
							 string aP10_FinalGamVersion ,
							 bool aP11_ImportConnections ,
							 bool aP12_GenerateDefaultConnection ,
							 string aP13_pConnectionGamFilePath ,
							 bool aP14_CreateNewRepository ,
							 string aP15_UsedRepositoryGUID ,
							 string aP16_RepositoryCreateJson ,
							 bool aP17_IsVerboseMode ,
							 bool aP18_UpdateAuthenticationTypes ,
							 string aP19_AdminRoleGUID ,
							 string aP20_Apps ,
							 string aP21_Keys ,
							 bool aP22_DisableUpdateRolePermission )
		{
			this.AV8AdminName = aP0_AdminName;
			this.AV9AdminPass = aP1_AdminPass;
			this.AV10RepoCreate_AdminName = aP2_RepoCreate_AdminName;
			this.AV11FilePath = aP3_FilePath;
			this.AV12UpdateRepository = aP4_UpdateRepository;
			this.AV13UpdateSecurityPolicy = aP5_UpdateSecurityPolicy;
			this.AV14UpdateUser = aP6_UpdateUser;
			this.AV15UpdateRoles = aP7_UpdateRoles;
			this.AV16UpdateEventSubscriptions = aP8_UpdateEventSubscriptions;
			this.AV17pCompVar_Apps = aP9_pCompVar_Apps;
			this.AV18FinalGamVersion = aP10_FinalGamVersion;
			this.AV19ImportConnections = aP11_ImportConnections;
			this.AV20GenerateDefaultConnection = aP12_GenerateDefaultConnection;
			this.AV21pConnectionGamFilePath = aP13_pConnectionGamFilePath;
			this.AV22CreateNewRepository = aP14_CreateNewRepository;
			this.AV23UsedRepositoryGUID = aP15_UsedRepositoryGUID;
			this.AV24RepositoryCreateJson = aP16_RepositoryCreateJson;
			this.AV25IsVerboseMode = aP17_IsVerboseMode;
			this.AV26UpdateAuthenticationTypes = aP18_UpdateAuthenticationTypes;
			this.AV27AdminRoleGUID = aP19_AdminRoleGUID;
			this.AV28Apps = aP20_Apps;
			this.AV29Keys = aP21_Keys;
			this.AV30DisableUpdateRolePermission = aP22_DisableUpdateRolePermission;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			// A failed administrator check ends the run without a message and without setting the
			// exit code.
			if ( ! new gamcheckadministrator(context ).executeUdp(  AV8AdminName,  AV9AdminPass) )
			{
				this.cleanup();
				return;
			}
			/* 'READPACKAGE' */
			AV11FilePath = Path.Combine(context.GetPhysicalPath(), AV11FilePath);
			// FilePath has just been resolved against the physical path; Path.Combine returns it
			// unchanged when it is already rooted. The || chain short-circuits, so reading stops
			// at the first file that does not parse, and nothing has been written to the database
			// at that point.
			if ( ! AV42Repository.FromJSonString(ReadPackageFile("Repository.json")) || ! AV43AuthenticationTypes.FromJSonString(ReadPackageFile("AuthenticationTypes.json")) || ! AV44SecurityPolicies.FromJSonString(ReadPackageFile("SecurityPolicies.json")) || ! AV45Connections.FromJSonString(ReadPackageFile("Connections.json")) || ! AV46Roles.FromJSonString(ReadPackageFile("Roles.json")) || ! AV47Users.FromJSonString(ReadPackageFile("Users.json")) || ! AV48Applications.FromJSonString(ReadPackageFile("Applications.json")) || ! AV49EventSubscriptions.FromJSonString(ReadPackageFile("EventSubscriptions.json")) )
			{
				this.context.StatusMessage( this.context.GetMessage( "The package could not be read: ", "")+AV11FilePath);
				GXRuntime.ExitCode = 1;
				this.cleanup();
				return;
			}
			/* 'TARGETREPOSITORY' */
			AV40RepositoryCreate.FromJSonString(AV24RepositoryCreateJson);
			// RepositoryCreateJson has been parsed whichever branch runs, because
			// GenerateDefaultConnection later reads the connection user and password from it.
			if ( AV22CreateNewRepository )
			{
				// The new repository's GUID comes back in RepGUID; when creation fails the run
				// ends without a message and without setting the exit code.
				new gamrepositorynewinternal(context ).execute(  AV24RepositoryCreateJson, out  AV32RepGUID, out  AV34isOk) ;
				if ( ! AV34isOk )
				{
					this.cleanup();
					return;
				}
				this.context.StatusMessage( this.context.GetMessage( "Repository created: ", "")+AV40RepositoryCreate.gxTpr_Name+" ("+AV32RepGUID+")");
			}
			else if ( StringUtil.StrCmp(AV23UsedRepositoryGUID, "__invalid_guid__") == 0 )
			{
				// The sentinel "__invalid_guid__" selects the GUID recorded in the package's
				// Repository.json.
				AV32RepGUID = AV42Repository.gxTpr_Guid;
			}
			else
			{
				AV32RepGUID = AV23UsedRepositoryGUID;
			}
			/* Using cursor P00IM2 */
			pr_default.execute(0, new Object[] {AV32RepGUID});
			// The code takes status 101 from the select as no matching row. The id and namespace
			// come from the buffers getResults filled for the first row.
			AV34isOk = ( pr_default.getStatus(0) != 101 );
			AV31RepId = P00IM2_A1RepId[0];
			AV33RepNameSpace = P00IM2_A3RepNameSpace[0];
			pr_default.close(0);
			if ( ! AV34isOk )
			{
				this.context.StatusMessage( this.context.GetMessage( "Repository not found: ", "")+AV32RepGUID);
				GXRuntime.ExitCode = 1;
				this.cleanup();
				return;
			}
			// The only plain UPDATE of the run: it overwrites eight settings columns of the target
			// row and leaves its name and GUID alone.
			if ( AV12UpdateRepository )
			{
				pr_default.execute(1, new Object[] {AV42Repository.gxTpr_Allowoauthaccess, AV42Repository.gxTpr_Canregisterusers, AV42Repository.gxTpr_Giveanonymoussession, AV42Repository.gxTpr_Defaultauthenticationtypename, AV42Repository.gxTpr_Useridentification, AV42Repository.gxTpr_Generatesessionstatistics, AV42Repository.gxTpr_Useremailisunique, AV42Repository.gxTpr_Useractivationmethod, AV31RepId});
				Verbose("repository settings", AV42Repository.gxTpr_Name, AV42Repository.gxTpr_Guid);
			}
			if ( AV26UpdateAuthenticationTypes )
			{
				AV36i = 1;
				while ( AV36i <= AV43AuthenticationTypes.Count )
				{
					AV50AuthenticationType = AV43AuthenticationTypes.Item(AV36i);
					// Upsert keyed on (RepId, AutTypeName): an authentication type whose name
					// already exists in the repository has its type, function, enabled flag and
					// description replaced; otherwise a row is added.
					pr_default.execute(2, new Object[] {AV31RepId, AV50AuthenticationType.gxTpr_Name, AV50AuthenticationType.gxTpr_Type, AV50AuthenticationType.gxTpr_Functionid, AV50AuthenticationType.gxTpr_Isenabled, AV50AuthenticationType.gxTpr_Description});
					Verbose("authentication type", AV50AuthenticationType.gxTpr_Name, "");
					AV36i = AV36i+1;
				}
			}
			if ( AV13UpdateSecurityPolicy )
			{
				AV36i = 1;
				while ( AV36i <= AV44SecurityPolicies.Count )
				{
					AV51SecurityPolicy = AV44SecurityPolicies.Item(AV36i);
					// A new policy gets one more than the highest SecPolId in this repository, for
					// example ids 1 and 3 give 4, or 1 when the repository has none. On a GUID
					// conflict the existing row keeps its id and only the listed columns change.
					pr_default.execute(3, new Object[] {AV31RepId, AV51SecurityPolicy.gxTpr_Guid, AV51SecurityPolicy.gxTpr_Name, AV51SecurityPolicy.gxTpr_Description, AV51SecurityPolicy.gxTpr_Sessiontimeout, AV51SecurityPolicy.gxTpr_Periodchangepassword, AV51SecurityPolicy.gxTpr_Minimumlengthpassword, AV51SecurityPolicy.gxTpr_Amounthistorypassword});
					Verbose("security policy", AV51SecurityPolicy.gxTpr_Name, AV51SecurityPolicy.gxTpr_Guid);
					AV36i = AV36i+1;
				}
			}
			/* 'APPLICATIONS' */
			AV41AppsToImport.FromJSonString(AV28Apps);
			// Applications have no update flag; the Apps selection decides instead. Import type
			// "A" takes every application with its permissions, "C" takes only the listed GUIDs,
			// and any other value takes none.
			AV36i = 1;
			while ( AV36i <= AV48Applications.Count )
			{
				AV56Application = AV48Applications.Item(AV36i);
				AV34isOk = ( StringUtil.StrCmp(AV41AppsToImport.gxTpr_Importtype, "A") == 0 );
				AV35ImportPermissions = AV34isOk;
				if ( StringUtil.StrCmp(AV41AppsToImport.gxTpr_Importtype, "C") == 0 )
				{
					// The GUIDs of -imp_apps_details arrive lower-cased.
					AV37j = 1;
					while ( AV37j <= AV41AppsToImport.gxTpr_Customimporttype.Count )
					{
						// Both sides are lower-cased before comparing, and the listed GUID is also
						// trimmed. If one GUID is listed twice, the ImportPermissions of the last
						// match wins.
						if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV41AppsToImport.gxTpr_Customimporttype.Item(AV37j).gxTpr_Guid)), StringUtil.Lower( AV56Application.gxTpr_Guid)) == 0 )
						{
							AV34isOk = true;
							AV35ImportPermissions = AV41AppsToImport.gxTpr_Customimporttype.Item(AV37j).gxTpr_Importpermissions;
						}
						AV37j = AV37j+1;
					}
				}
				if ( AV34isOk )
				{
					// Same max+1 id and GUID upsert as the security policies, scoped to this
					// repository's applications.
					pr_default.execute(4, new Object[] {AV31RepId, AV56Application.gxTpr_Guid, AV56Application.gxTpr_Name, AV56Application.gxTpr_Description, AV56Application.gxTpr_Version});
					Verbose("application", AV56Application.gxTpr_Name, AV56Application.gxTpr_Guid);
					AV39Applications = AV39Applications+1;
					AV37j = 1;
					// The loop condition rechecks ImportPermissions, so an application selected
					// without permissions writes no permission rows.
					while ( AV35ImportPermissions && ( AV37j <= AV56Application.gxTpr_Permissions.Count ) )
					{
						AV57AppPermission = AV56Application.gxTpr_Permissions.Item(AV37j);
						// The insert takes AppId from the Application row with this GUID, so it
						// depends on the upsert just above; with no such row it inserts nothing.
						// Upserts are keyed on (RepId, AppId, AppPrmGUID).
						pr_default.execute(5, new Object[] {AV31RepId, AV56Application.gxTpr_Guid, AV57AppPermission.gxTpr_Guid, AV57AppPermission.gxTpr_Name, AV57AppPermission.gxTpr_Description, AV57AppPermission.gxTpr_Defaulttype});
						Verbose("permission", AV57AppPermission.gxTpr_Name, AV57AppPermission.gxTpr_Guid);
						AV37j = AV37j+1;
					}
				}
				AV36i = AV36i+1;
			}
			// Roles run after applications so that their permission rows can join on applications
			// and permissions imported in this same run.
			if ( AV15UpdateRoles )
			{
				AV36i = 1;
				while ( AV36i <= AV46Roles.Count )
				{
					AV53Role = AV46Roles.Item(AV36i);
					// Role upsert keyed on (RepId, RoleGUID), with a new role getting max RoleId +
					// 1 in the repository.
					pr_default.execute(6, new Object[] {AV31RepId, AV53Role.gxTpr_Guid, AV53Role.gxTpr_Externalid, AV53Role.gxTpr_Name, AV53Role.gxTpr_Description});
					Verbose("role", AV53Role.gxTpr_Name, AV53Role.gxTpr_Guid);
					// Permissions of applications and permissions the target holds.
					AV37j = 1;
					// DisableUpdateRolePermission leaves the roles' permission rows untouched
					// while roles themselves are still upserted.
					while ( ! AV30DisableUpdateRolePermission && ( AV37j <= AV53Role.gxTpr_Permissions.Count ) )
					{
						AV54RolePermission = AV53Role.gxTpr_Permissions.Item(AV37j);
						// The insert is built from a join of role, application and application
						// permission; if any of the three GUIDs has no row, the join is empty and
						// nothing is written, otherwise the permission type is replaced on
						// conflict.
						pr_default.execute(7, new Object[] {AV31RepId, AV53Role.gxTpr_Guid, AV54RolePermission.gxTpr_Applicationguid, AV54RolePermission.gxTpr_Permissionguid, AV54RolePermission.gxTpr_Type});
						AV37j = AV37j+1;
					}
					AV36i = AV36i+1;
				}
			}
			if ( AV14UpdateUser )
			{
				AV36i = 1;
				while ( AV36i <= AV47Users.Count )
				{
					AV55User = AV47Users.Item(AV36i);
					// Users are upserted on UserGUID alone rather than per repository, and receive
					// the target repository's namespace.
					pr_default.execute(8, new Object[] {AV55User.gxTpr_Guid, AV33RepNameSpace, AV55User.gxTpr_Authenticationtypename, AV55User.gxTpr_Name, AV55User.gxTpr_Email, AV55User.gxTpr_Firstname, AV55User.gxTpr_Lastname, AV55User.gxTpr_Passwordhash});
					// The code takes status 1 from the user upsert as a clash with another user's
					// name; that user gets no repository link or roles and is not counted.
					if ( pr_default.getStatus(8) == 1 )
					{
						this.context.StatusMessage( this.context.GetMessage( "User not imported, another user has its name: ", "")+AV55User.gxTpr_Name+" ("+AV55User.gxTpr_Guid+")");
					}
					else
					{
						// The repository link and the memberships, for roles found in the target.
						pr_default.execute(9, new Object[] {AV55User.gxTpr_Guid, AV31RepId, AV55User.gxTpr_Mainroleguid});
						// The repository link just written stores the main role's RoleId, or 0
						// when MainRoleGUID matches no role of the repository. Roles were imported
						// earlier, so memberships can find them.
						AV37j = 1;
						while ( AV37j <= AV55User.gxTpr_Roles.Count )
						{
							// Roles is a list of role GUIDs read with GetString; a GUID with no
							// role in the repository inserts nothing, and an existing membership
							// is left as is through DO NOTHING.
							pr_default.execute(10, new Object[] {AV31RepId, AV55User.gxTpr_Guid, AV55User.gxTpr_Roles.GetString(AV37j)});
							AV37j = AV37j+1;
						}
						Verbose("user", AV55User.gxTpr_Name, AV55User.gxTpr_Guid);
						AV38Users = AV38Users+1;
					}
					AV36i = AV36i+1;
				}
			}
			if ( AV16UpdateEventSubscriptions )
			{
				AV36i = 1;
				while ( AV36i <= AV49EventSubscriptions.Count )
				{
					AV58EventSubscription = AV49EventSubscriptions.Item(AV36i);
					// Upsert keyed on (RepId, EveSubGUID), replacing event, description, program
					// and enabled flag.
					pr_default.execute(11, new Object[] {AV31RepId, AV58EventSubscription.gxTpr_Guid, AV58EventSubscription.gxTpr_Event, AV58EventSubscription.gxTpr_Description, AV58EventSubscription.gxTpr_Program, AV58EventSubscription.gxTpr_Isenabled});
					Verbose("event subscription", AV58EventSubscription.gxTpr_Event, AV58EventSubscription.gxTpr_Guid);
					AV36i = AV36i+1;
				}
			}
			/* 'ADMINISTRATORROLE' */
			if ( AV22CreateNewRepository && ! String.IsNullOrEmpty(StringUtil.Trim( AV27AdminRoleGUID)) )
			{
				/* Using cursor P00IM14 */
				pr_default.execute(12, new Object[] {AV31RepId, AV27AdminRoleGUID});
				// Status 101 again means no row; the RoleId is read from the buffer only when a
				// row was found.
				AV34isOk = ( pr_default.getStatus(12) != 101 );
				pr_default.close(12);
				if ( AV34isOk )
				{
					// Cursor 13 makes the user named RepoCreate_AdminName in the repository's
					// namespace a member of the role, ignoring an existing membership; cursor 14
					// makes it that user's main role. Both take the same three parameters.
					pr_default.execute(13, new Object[] {AV31RepId, AV10RepoCreate_AdminName, P00IM14_A50RoleId[0]});
					pr_default.execute(14, new Object[] {AV31RepId, AV10RepoCreate_AdminName, P00IM14_A50RoleId[0]});
					this.context.StatusMessage( this.context.GetMessage( "Administrator role of ", "")+AV10RepoCreate_AdminName+": "+AV27AdminRoleGUID);
				}
				else
				{
					// A missing administrator role sets exit code 1, but unlike the earlier
					// failures the run continues with the connections.
					this.context.StatusMessage( this.context.GetMessage( "Administrator role not found in the repository: ", "")+AV27AdminRoleGUID);
					GXRuntime.ExitCode = 1;
				}
			}
			/* 'CONNECTIONS' */
			if ( AV19ImportConnections )
			{
				AV36i = 1;
				while ( AV36i <= AV45Connections.Count )
				{
					AV52Connection = AV45Connections.Item(AV36i);
					// Upsert keyed on (RepId, RepConName); each connection is then also written to
					// the connection file together with the repository GUID.
					pr_default.execute(15, new Object[] {AV31RepId, AV52Connection.gxTpr_Name, AV52Connection.gxTpr_Username, AV52Connection.gxTpr_Userpassword, AV52Connection.gxTpr_Type});
					new writeconnectionfile(context ).execute(  AV21pConnectionGamFilePath,  AV52Connection.gxTpr_Name,  AV52Connection.gxTpr_Username,  AV52Connection.gxTpr_Userpassword,  AV32RepGUID) ;
					Verbose("connection", AV52Connection.gxTpr_Name, "");
					AV36i = AV36i+1;
				}
			}
			if ( AV20GenerateDefaultConnection )
			{
				// Independent of CreateNewRepository: the values come from RepositoryCreateJson,
				// and the connection user name is passed both as the connection name and as the
				// user.
				new writeconnectionfile(context ).execute(  AV21pConnectionGamFilePath,  AV40RepositoryCreate.gxTpr_Connectionusername,  AV40RepositoryCreate.gxTpr_Connectionusername,  AV40RepositoryCreate.gxTpr_Connectionuserpassword,  AV32RepGUID) ;
				this.context.StatusMessage( this.context.GetMessage( "Connection ", "")+AV40RepositoryCreate.gxTpr_Connectionusername+" written to "+AV21pConnectionGamFilePath);
			}
			// Kinds behind a flag report their full package count, since every item of them is
			// attempted; applications and users report the counters, which leave out unselected
			// applications and clashing users.
			this.context.StatusMessage( this.context.GetMessage( "Imported into repository ", "")+AV32RepGUID+": "+( AV26UpdateAuthenticationTypes ? AV43AuthenticationTypes.Count : 0 )+" authentication types, "+( AV13UpdateSecurityPolicy ? AV44SecurityPolicies.Count : 0 )+" security policies, "+AV39Applications+" applications, "+( AV15UpdateRoles ? AV46Roles.Count : 0 )+" roles, "+AV38Users+" users, "+( AV16UpdateEventSubscriptions ? AV49EventSubscriptions.Count : 0 )+" event subscriptions, "+( AV19ImportConnections ? AV45Connections.Count : 0 )+" connections.");
			this.cleanup();
		}

		// The text of one package file; a kind the package lacks is an empty list.
		private string ReadPackageFile( string fileName )
		{
			string path = Path.Combine(AV11FilePath, fileName);
			// A missing Repository.json yields an empty string; any other missing file yields
			// "[]", so its collection parses as an empty list and its loop does nothing.
			return File.Exists(path) ? File.ReadAllText(path) : ( StringUtil.StrCmp(fileName, "Repository.json") == 0 ? "" : "[]" );
		}

		/// <summary>
		/// Writes one status line per imported object, only in verbose mode.
		/// </summary>
		private void Verbose( string kind ,
							  string name ,
							  string guid )
		{
			if ( AV25IsVerboseMode )
			{
				// The GUID is left out when empty, which is the case for authentication types and
				// connections.
				this.context.StatusMessage( "Imported "+kind+": "+name+( String.IsNullOrEmpty(guid) ? "" : " ("+guid+")"));
			}
		}

		public override void cleanup( )
		{
			// Connections are closed only when this run owns the context; ExitApp runs in either
			// case.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets all per-run state, so a second execute on the same instance starts from empty
		/// collections and an empty repository GUID.
		/// </summary>
		public override void initialize( )
		{
			AV32RepGUID = "";
			AV33RepNameSpace = "";
			AV40RepositoryCreate = new SdtRepositoryCreateSDT(context);
			AV41AppsToImport = new SdtDP_AppsToImportSDT(context);
			AV42Repository = new SdtPackageRepository(context);
			// The second argument is the element name each collection uses when serialized.
			AV43AuthenticationTypes = new GXBaseCollection<SdtPackageAuthenticationType>( context, "AuthenticationType", "");
			AV44SecurityPolicies = new GXBaseCollection<SdtPackageSecurityPolicy>( context, "SecurityPolicy", "");
			AV45Connections = new GXBaseCollection<SdtPackageConnection>( context, "Connection", "");
			AV46Roles = new GXBaseCollection<SdtPackageRole>( context, "Role", "");
			AV47Users = new GXBaseCollection<SdtPackageUser>( context, "User", "");
			AV48Applications = new GXBaseCollection<SdtPackageApplication>( context, "Application", "");
			AV49EventSubscriptions = new GXBaseCollection<SdtPackageEventSubscription>( context, "EventSubscription", "");
			// Buffers of length one, since each reading cursor is only used for its first row.
			P00IM2_A1RepId = new int[1] ;
			P00IM2_A3RepNameSpace = new string[] {""} ;
			P00IM14_A50RoleId = new long[1] ;
			// Position i of the outer array lists the output buffers for cursor i; only positions
			// 0 and 12 have buffers because only those cursors select rows.
			pr_default = new DataStoreProvider(context, new dp_importgamdatainternal__default(),
				new Object[][] {
					new Object[] {
					P00IM2_A1RepId, P00IM2_A3RepNameSpace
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
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IM14_A50RoleId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			pr_gam = new DataStoreProvider(context, new importrepository__gam(),
				new Object[][] {
				}
			);
		}
	}

	/// <summary>
	/// Holds the SQL and parameter definitions of the sixteen cursors; their order in def and
	/// getCursors is the index executePrivate passes to execute.
	/// </summary>
	public class dp_importgamdatainternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The two selects, 0 and 12, get ForEachCursor; all the inserts and updates get
		/// UpdateCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new ForEachCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy one-time build; cursor names run two above their index, from P00IM2 at 0 to
			// P00IM17 at 15.
			if ( def == null )
			{
				Object[] prmP00IM2;
				prmP00IM2 = new Object[] {
					new ParDef("AV32RepGUID",GXType.VarChar,40,0)
				};
				Object[] prmP00IM3;
				prmP00IM3 = new Object[] {
					new ParDef("RepAllowOauthAccess",GXType.Boolean,4,0) ,
					new ParDef("RepCanRegUser",GXType.Boolean,4,0) ,
					new ParDef("RepGiveAnoSes",GXType.Boolean,4,0) ,
					new ParDef("RepDefAutTypeName",GXType.VarChar,60,0) ,
					new ParDef("RepUserIdentification",GXType.VarChar,6,0) ,
					new ParDef("RepGenSesSta",GXType.VarChar,20,0) ,
					new ParDef("RepUserEmailUnique",GXType.Boolean,4,0) ,
					new ParDef("RepUserActType",GXType.VarChar,1,0) ,
					new ParDef("RepId",GXType.Int32,9,0)
				};
				Object[] prmP00IM4;
				prmP00IM4 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("AutTypeName",GXType.VarChar,60,0) ,
					new ParDef("AutTypeType",GXType.VarChar,30,0) ,
					new ParDef("AutTypeFunc",GXType.VarChar,30,0) ,
					new ParDef("AutTypeIsEna",GXType.Boolean,4,0) ,
					new ParDef("AutTypeDsc",GXType.VarChar,254,0)
				};
				Object[] prmP00IM5;
				prmP00IM5 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("SecPolGUID",GXType.VarChar,40,0) ,
					new ParDef("SecPolName",GXType.VarChar,254,0) ,
					new ParDef("SecPolDsc",GXType.VarChar,254,0) ,
					new ParDef("SecPolSesTimeOut",GXType.Int32,9,0) ,
					new ParDef("SecPolPerChgPwd",GXType.Int32,9,0) ,
					new ParDef("SecPolMinLenPwd",GXType.Int32,9,0) ,
					new ParDef("SecPolAmoHisPwd",GXType.Int32,9,0)
				};
				Object[] prmP00IM6;
				prmP00IM6 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("AppGUID",GXType.VarChar,40,0) ,
					new ParDef("AppName",GXType.VarChar,254,0) ,
					new ParDef("AppDsc",GXType.VarChar,254,0) ,
					new ParDef("AppVer",GXType.VarChar,40,0)
				};
				Object[] prmP00IM7;
				prmP00IM7 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("AppGUID",GXType.VarChar,40,0) ,
					new ParDef("AppPrmGUID",GXType.VarChar,40,0) ,
					new ParDef("AppPrmName",GXType.VarChar,254,0) ,
					new ParDef("AppPrmDsc",GXType.VarChar,254,0) ,
					new ParDef("AppPrmDefType",GXType.VarChar,1,0)
				};
				Object[] prmP00IM8;
				prmP00IM8 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("RoleGUID",GXType.VarChar,40,0) ,
					new ParDef("RoleExtId",GXType.VarChar,254,0) ,
					new ParDef("RoleName",GXType.VarChar,254,0) ,
					new ParDef("RoleDsc",GXType.VarChar,254,0)
				};
				Object[] prmP00IM9;
				prmP00IM9 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("RoleGUID",GXType.VarChar,40,0) ,
					new ParDef("AppGUID",GXType.VarChar,40,0) ,
					new ParDef("AppPrmGUID",GXType.VarChar,40,0) ,
					new ParDef("RoleAppPrmType",GXType.VarChar,1,0)
				};
				Object[] prmP00IM10;
				prmP00IM10 = new Object[] {
					new ParDef("UserGUID",GXType.VarChar,40,0) ,
					new ParDef("UserNameSpace",GXType.VarChar,60,0) ,
					new ParDef("UserAutTypeName",GXType.VarChar,60,0) ,
					new ParDef("UserName",GXType.VarChar,254,0) ,
					new ParDef("UserEMail",GXType.VarChar,254,0) ,
					new ParDef("UserFirstName",GXType.VarChar,60,0) ,
					new ParDef("UserLastName",GXType.VarChar,60,0) ,
					new ParDef("UserPwdHash",GXType.VarChar,64,0)
				};
				Object[] prmP00IM11;
				prmP00IM11 = new Object[] {
					new ParDef("UserGUID",GXType.VarChar,40,0) ,
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("MainRoleGUID",GXType.VarChar,40,0)
				};
				Object[] prmP00IM12;
				prmP00IM12 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("UserGUID",GXType.VarChar,40,0) ,
					new ParDef("RoleGUID",GXType.VarChar,40,0)
				};
				Object[] prmP00IM13;
				prmP00IM13 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("EveSubGUID",GXType.VarChar,40,0) ,
					new ParDef("EveSubEvent",GXType.VarChar,60,0) ,
					new ParDef("EveSubDsc",GXType.VarChar,254,0) ,
					new ParDef("EveSubPgm",GXType.VarChar,254,0) ,
					new ParDef("EveSubIsEna",GXType.Boolean,4,0)
				};
				Object[] prmP00IM14;
				prmP00IM14 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("AV27AdminRoleGUID",GXType.VarChar,40,0)
				};
				// Shared by P00IM15 and P00IM16, the membership insert and the main-role update
				// for the administrator.
				Object[] prmP00IM15;
				prmP00IM15 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("AV10RepoCreate_AdminName",GXType.VarChar,254,0) ,
					new ParDef("RoleId",GXType.Int64,12,0)
				};
				Object[] prmP00IM17;
				prmP00IM17 = new Object[] {
					new ParDef("RepId",GXType.Int32,9,0) ,
					new ParDef("RepConName",GXType.VarChar,254,0) ,
					new ParDef("RepConUser",GXType.VarChar,254,0) ,
					new ParDef("RepConPwd",GXType.VarChar,254,0) ,
					new ParDef("RepConType",GXType.VarChar,60,0)
				};
				// Parameter names bind to the colon names in the SQL, so a name such as :RepId
				// used twice in one statement takes the same value in both places.
				def= new CursorDef[] {
					new CursorDef("P00IM2", "SELECT RepId, RepNameSpace FROM gam.Repository WHERE RepGUID = ( :AV32RepGUID) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00IM2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IM3", "UPDATE gam.Repository SET RepAllowOauthAccess=:RepAllowOauthAccess, RepCanRegUser=:RepCanRegUser, RepGiveAnoSes=:RepGiveAnoSes, RepDefAutTypeName=:RepDefAutTypeName, RepUserIdentification=:RepUserIdentification, RepGenSesSta=:RepGenSesSta, RepUserEmailUnique=:RepUserEmailUnique, RepUserActType=:RepUserActType WHERE RepId = :RepId", GxErrorMask.GX_NOMASK,prmP00IM3)
					,new CursorDef("P00IM4", "INSERT INTO gam.AuthenticationType(RepId, AutTypeName, AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc) VALUES(:RepId, :AutTypeName, :AutTypeType, :AutTypeFunc, :AutTypeIsEna, :AutTypeDsc) ON CONFLICT (RepId, AutTypeName) DO UPDATE SET AutTypeType=EXCLUDED.AutTypeType, AutTypeFunc=EXCLUDED.AutTypeFunc, AutTypeIsEna=EXCLUDED.AutTypeIsEna, AutTypeDsc=EXCLUDED.AutTypeDsc", GxErrorMask.GX_NOMASK,prmP00IM4)
					,new CursorDef("P00IM5", "INSERT INTO gam.SecurityPolicy(RepId, SecPolId, SecPolGUID, SecPolName, SecPolDsc, SecPolSesTimeOut, SecPolPerChgPwd, SecPolMinLenPwd, SecPolAmoHisPwd) SELECT :RepId, COALESCE(MAX(SecPolId), 0) + 1, :SecPolGUID, :SecPolName, :SecPolDsc, :SecPolSesTimeOut, :SecPolPerChgPwd, :SecPolMinLenPwd, :SecPolAmoHisPwd FROM gam.SecurityPolicy WHERE RepId = :RepId ON CONFLICT (RepId, SecPolGUID) DO UPDATE SET SecPolName=EXCLUDED.SecPolName, SecPolDsc=EXCLUDED.SecPolDsc, SecPolSesTimeOut=EXCLUDED.SecPolSesTimeOut, SecPolPerChgPwd=EXCLUDED.SecPolPerChgPwd, SecPolMinLenPwd=EXCLUDED.SecPolMinLenPwd, SecPolAmoHisPwd=EXCLUDED.SecPolAmoHisPwd", GxErrorMask.GX_NOMASK,prmP00IM5)
					,new CursorDef("P00IM6", "INSERT INTO gam.Application(RepId, AppId, AppGUID, AppName, AppDsc, AppVer) SELECT :RepId, COALESCE(MAX(AppId), 0) + 1, :AppGUID, :AppName, :AppDsc, :AppVer FROM gam.Application WHERE RepId = :RepId ON CONFLICT (RepId, AppGUID) DO UPDATE SET AppName=EXCLUDED.AppName, AppDsc=EXCLUDED.AppDsc, AppVer=EXCLUDED.AppVer", GxErrorMask.GX_NOMASK,prmP00IM6)
					,new CursorDef("P00IM7", "INSERT INTO gam.AppPermission(RepId, AppId, AppPrmGUID, AppPrmName, AppPrmDsc, AppPrmDefType) SELECT RepId, AppId, :AppPrmGUID, :AppPrmName, :AppPrmDsc, :AppPrmDefType FROM gam.Application WHERE RepId = :RepId AND AppGUID = ( :AppGUID) ON CONFLICT (RepId, AppId, AppPrmGUID) DO UPDATE SET AppPrmName=EXCLUDED.AppPrmName, AppPrmDsc=EXCLUDED.AppPrmDsc, AppPrmDefType=EXCLUDED.AppPrmDefType", GxErrorMask.GX_NOMASK,prmP00IM7)
					,new CursorDef("P00IM8", "INSERT INTO gam.Role(RepId, RoleId, RoleGUID, RoleExtId, RoleName, RoleDsc) SELECT :RepId, COALESCE(MAX(RoleId), 0) + 1, :RoleGUID, :RoleExtId, :RoleName, :RoleDsc FROM gam.Role WHERE RepId = :RepId ON CONFLICT (RepId, RoleGUID) DO UPDATE SET RoleExtId=EXCLUDED.RoleExtId, RoleName=EXCLUDED.RoleName, RoleDsc=EXCLUDED.RoleDsc", GxErrorMask.GX_NOMASK,prmP00IM8)
					,new CursorDef("P00IM9", "INSERT INTO gam.RoleAppPrm(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmType) SELECT T1.RepId, T1.RoleId, T2.AppId, T3.AppPrmGUID, :RoleAppPrmType FROM gam.Role T1, (gam.Application T2 INNER JOIN gam.AppPermission T3 ON T3.RepId = T2.RepId AND T3.AppId = T2.AppId) WHERE T1.RepId = :RepId AND T1.RoleGUID = ( :RoleGUID) AND T2.RepId = :RepId AND T2.AppGUID = ( :AppGUID) AND T3.AppPrmGUID = ( :AppPrmGUID) ON CONFLICT (RepId, RoleId, AppId, AppPrmGUID) DO UPDATE SET RoleAppPrmType=EXCLUDED.RoleAppPrmType", GxErrorMask.GX_NOMASK,prmP00IM9)
					,new CursorDef("P00IM10", "INSERT INTO gam.\"User\"(UserGUID, UserNameSpace, UserAutTypeName, UserName, UserEMail, UserFirstName, UserLastName, UserPwdHash) VALUES(:UserGUID, :UserNameSpace, :UserAutTypeName, :UserName, :UserEMail, :UserFirstName, :UserLastName, :UserPwdHash) ON CONFLICT (UserGUID) DO UPDATE SET UserAutTypeName=EXCLUDED.UserAutTypeName, UserName=EXCLUDED.UserName, UserEMail=EXCLUDED.UserEMail, UserFirstName=EXCLUDED.UserFirstName, UserLastName=EXCLUDED.UserLastName, UserPwdHash=EXCLUDED.UserPwdHash", GxErrorMask.GX_NOMASK,prmP00IM10)
					,new CursorDef("P00IM11", "INSERT INTO gam.UserRepository(UserGUID, RepId, UserRepMainRoleId) VALUES(:UserGUID, :RepId, COALESCE((SELECT RoleId FROM gam.Role WHERE RepId = :RepId AND RoleGUID = ( :MainRoleGUID)), 0)) ON CONFLICT (UserGUID, RepId) DO UPDATE SET UserRepMainRoleId=EXCLUDED.UserRepMainRoleId", GxErrorMask.GX_NOMASK,prmP00IM11)
					,new CursorDef("P00IM12", "INSERT INTO gam.UserMemRole(RepId, UserGUID, UserMemRoleRoleId) SELECT RepId, :UserGUID, RoleId FROM gam.Role WHERE RepId = :RepId AND RoleGUID = ( :RoleGUID) ON CONFLICT DO NOTHING", GxErrorMask.GX_NOMASK,prmP00IM12)
					,new CursorDef("P00IM13", "INSERT INTO gam.EventSubscription(RepId, EveSubGUID, EveSubEvent, EveSubDsc, EveSubPgm, EveSubIsEna) VALUES(:RepId, :EveSubGUID, :EveSubEvent, :EveSubDsc, :EveSubPgm, :EveSubIsEna) ON CONFLICT (RepId, EveSubGUID) DO UPDATE SET EveSubEvent=EXCLUDED.EveSubEvent, EveSubDsc=EXCLUDED.EveSubDsc, EveSubPgm=EXCLUDED.EveSubPgm, EveSubIsEna=EXCLUDED.EveSubIsEna", GxErrorMask.GX_NOMASK,prmP00IM13)
					,new CursorDef("P00IM14", "SELECT RoleId FROM gam.Role WHERE RepId = :RepId AND RoleGUID = ( :AV27AdminRoleGUID) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00IM14,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00IM15", "INSERT INTO gam.UserMemRole(RepId, UserGUID, UserMemRoleRoleId) SELECT T2.RepId, T2.UserGUID, :RoleId FROM (gam.\"User\" T1 INNER JOIN gam.UserRepository T2 ON T2.UserGUID = T1.UserGUID) WHERE T2.RepId = :RepId AND T1.UserName = ( :AV10RepoCreate_AdminName) AND T1.UserNameSpace = (SELECT RepNameSpace FROM gam.Repository WHERE RepId = :RepId) ON CONFLICT DO NOTHING", GxErrorMask.GX_NOMASK,prmP00IM15)
					,new CursorDef("P00IM16", "UPDATE gam.UserRepository T2 SET UserRepMainRoleId = :RoleId FROM gam.\"User\" T1 WHERE T1.UserGUID = T2.UserGUID AND T2.RepId = :RepId AND T1.UserName = ( :AV10RepoCreate_AdminName) AND T1.UserNameSpace = (SELECT RepNameSpace FROM gam.Repository WHERE RepId = :RepId)", GxErrorMask.GX_NOMASK,prmP00IM15)
					,new CursorDef("P00IM17", "INSERT INTO gam.RepositoryConnection(RepId, RepConName, RepConUser, RepConPwd, RepConType) VALUES(:RepId, :RepConName, :RepConUser, :RepConPwd, :RepConType) ON CONFLICT (RepId, RepConName) DO UPDATE SET RepConUser=EXCLUDED.RepConUser, RepConPwd=EXCLUDED.RepConPwd, RepConType=EXCLUDED.RepConType", GxErrorMask.GX_NOMASK,prmP00IM17)
				};
			}
		}

		/// <summary>
		/// Copies the first row of a reading cursor into the buffers registered for it in
		/// initialize; other cursors return no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// RepId as int and RepNameSpace as a string of up to 60 characters, into the two
				// P00IM2 buffers.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					return;
				// The administrator role's RoleId as long, used by cursors 13 and 14.
				case 12 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}
	}
}
