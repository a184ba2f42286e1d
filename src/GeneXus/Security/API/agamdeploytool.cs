/*
 * Runs a command-line deployment tool that imports a package, initializes or upgrades, exports a
 * package, or lists and updates connection-file entries. It takes its options from up to 50
 * arguments or from an XML settings file. Main and executeCmdLine map the arguments onto execute,
 * which stores them in fields and then calls initialize and executePrivate. executePrivate joins
 * the arguments, splits them on " -" into flags, picks the action, parses that action's flags into
 * shared fields and passes them to the dp_* procedures. The S1xx routines work on the same fields
 * and signal a stop through returnInSub.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GX;
/// <summary>
/// agamdeploytool
/// </summary>
namespace GeneXus.Security.API
{
	/// <summary>
	/// Working state lives in fields rather than in parameters. The AVnnParmN fields hold the raw
	/// arguments, and the other AV fields hold parsed flags, working objects and collections. The
	/// S1xx routines read and write those fields in place, so call order matters. initialize must
	/// run before executePrivate. Each subroutine relies on values the flag loops or S111 stored
	/// before it, for example S131 needs AV24ImportApps and AV60AppsDetails, and S151 needs the
	/// package and repository settings.
	/// </summary>
	public class agamdeploytool : GXProcedure
	{
		/// <summary>
		/// Loop counters. Each drives one 1-based walk over a collection further down: the flags of
		/// one action, the files to delete after an import or export, the application lists in S111
		/// and S131, the connection filters, or the repository and connection output in S141. Each
		/// starts at 1 and stops after Count or ItemCount.
		/// </summary>
		private int AV157GXV1 ;
		private int AV159GXV3 ;
		private int AV160GXV4 ;
		private int AV161GXV5 ;
		/// <summary>
		/// Row values copied out of the P00HB2 buffers on each fetch of the full-export loop. Only
		/// A311AppGUID is used afterwards, to build the application list.
		/// </summary>
		private int A1RepId ;
		private int AV164GXV7 ;
		private int AV165GXV8 ;
		private int AV166GXV9 ;
		private int AV167GXV10 ;
		private int AV168GXV11 ;
		private int AV169GXV12 ;
		private int AV170GXV13 ;
		private int AV171GXV14 ;
		private int AV172GXV15 ;
		private long A131AppId ;
		/// <summary>
		/// AV82Parm1 through AV139Parm50 hold the 50 positional arguments in order, whatever the
		/// numbers inside their names. executePrivate trims and joins all of them. It also compares
		/// AV82Parm1 on its own against -xml_config_file, and it takes AV93Parm2 as the settings
		/// path in that case.
		/// </summary>
		private string AV82Parm1 ;
		private string AV93Parm2 ;
		private string AV104Parm3 ;
		private string AV111Parm4 ;
		private string AV112Parm5 ;
		private string AV113Parm6 ;
		private string AV114Parm7 ;
		private string AV115Parm8 ;
		private string AV116Parm9 ;
		private string AV83Parm10 ;
		private string AV84Parm11 ;
		private string AV85Parm12 ;
		private string AV86Parm13 ;
		private string AV87Parm14 ;
		private string AV88Parm15 ;
		private string AV89Parm16 ;
		private string AV90Parm17 ;
		private string AV91Parm18 ;
		private string AV92Parm19 ;
		private string AV94Parm20 ;
		private string AV95Parm21 ;
		private string AV96Parm22 ;
		private string AV97Parm23 ;
		private string AV98Parm24 ;
		private string AV99Parm25 ;
		private string AV100Parm26 ;
		private string AV101Parm27 ;
		private string AV102Parm28 ;
		private string AV103Parm29 ;
		private string AV105Parm30 ;
		private string AV106Parm31 ;
		private string AV107Parm32 ;
		private string AV108Parm33 ;
		private string AV109Parm34 ;
		private string AV110Parm35 ;
		private string AV125Parm36 ;
		private string AV126Parm37 ;
		private string AV127Parm38 ;
		private string AV128Parm39 ;
		private string AV129Parm40 ;
		private string AV130Parm41 ;
		private string AV131Parm42 ;
		private string AV132Parm43 ;
		private string AV133Parm44 ;
		private string AV134Parm45 ;
		private string AV135Parm46 ;
		private string AV136Parm47 ;
		private string AV137Parm48 ;
		private string AV138Parm49 ;
		private string AV139Parm50 ;
		/// <summary>
		/// Every argument is trimmed and put after one space. For example, arguments "-export",
		/// "-target" and "out" give " -export -target out" followed by 47 single spaces, one for
		/// each empty slot.
		/// </summary>
		private string AV25InputFlags ;
		/// <summary>
		/// Repository GUID used by an import. The value "__invalid_guid__" marks that no GUID was
		/// given, and only a replaced value is written into the new-repository JSON.
		/// </summary>
		private string AV42UsedRepositoryGUID ;
		private string AV24ImportApps ;
		private string AV124XMLConfigPath ;
		/// <summary>
		/// Lowercased action word. It comes from the second split piece of the command line, or
		/// from ProcessType in the settings file when S111 loads one.
		/// </summary>
		private string AV9Action ;
		private string AV21Flag ;
		/// <summary>
		/// The flag as typed, kept beside the lowercased AV21Flag. Password and package-path values
		/// are cut from this copy so they keep their case.
		/// </summary>
		private string AV79OriginalFlag ;
		private string AV31Parameter ;
		private string AV34pPackageFilePath ;
		private string AV50RepoCreate_Name ;
		private string AV44RepoCreate_Namespace ;
		private string AV47RepoCreate_AdminPass ;
		private string AV49RepoCreate_ConnUsrPass ;
		private string AV60AppsDetails ;
		/// <summary>
		/// Lowercased -verbose value or Verbose setting from the file. "true" or "debug" turns on
		/// verbose mode for the dp_* calls, but only "debug" makes S121 print its messages.
		/// </summary>
		private string AV151VerboseParm ;
		private string AV12AdminRoleGUID ;
		private string AV11AdminPass ;
		private string AV33pConnectionGamFilePath ;
		private string AV36RepositoryCreateJson ;
		private string AV152DebugMessage ;
		private string AV145OperativeSystem ;
		private string AV147RegEx ;
		private string AV146RegEx2 ;
		private string AV73FileName ;
		private string AV74FilePath ;
		private string AV32pCompVar_Apps ;
		private string AV8FinalGamVersion ;
		private string AV15Apps ;
		private string AV30Keys ;
		private string AV123TargetDir ;
		private string AV117RepositoryGUID ;
		private string AV66CustomRoles ;
		private string AV81PackageName ;
		private string scmdbuf ;
		private string A285RepGUID ;
		private string A311AppGUID ;
		private string AV67DataDir ;
		private string AV80PackageFilePath ;
		private string AV149FlagWithCase ;
		private string AV64RepoConns ;
		private string AV118RepoConn ;
		private string AV141XmlString ;
		private string AV65CustomAppGUID ;
		private string AV57AppDetail ;
		private string AV45FlagError ;
		private bool AV38UpdateRepository ;
		private bool AV40UpdateSecurityPolicy ;
		private bool AV41UpdateUser ;
		private bool AV39UpdateRoles ;
		private bool AV51ImportPermissions ;
		/// <summary>
		/// Stop signal shared by the S routines. Each routine clears it on entry and sets it when
		/// the caller must stop. Every caller then runs cleanup and returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set once a settings file given as the first argument has been parsed. The
		/// xml_config_file piece that stays in the flag list then reaches S111 again without a
		/// second read.
		/// </summary>
		private bool AV140isDP_ParmsLoaded ;
		private bool AV37UpdateAuthenticationTypes ;
		private bool AV150UpdateEventSubscriptions ;
		private bool AV77ImportConnections ;
		private bool AV19CreateNewRepository ;
		/// <summary>
		/// Set by an unsupported flag, an invalid imp_apps value, or invalid settings in the XML
		/// file. When it is set, the main step of the action is skipped and the run ends through
		/// cleanup.
		/// </summary>
		private bool AV26isError ;
		private bool AV154DisableUpdateRolePermission ;
		/// <summary>
		/// Set when a help flag prints the flag list. Like AV26isError, it keeps the action's main
		/// step from running.
		/// </summary>
		private bool AV27isHelpFlag ;
		private bool AV23GenerateDefaultConnection ;
		private bool AV29IsVerboseMode ;
		private bool AV76FullExport ;
		private bool AV71ExportUsers ;
		private bool AV70ExportRoles ;
		private bool AV148ExportEventSubscriptions ;
		private bool AV28isOk ;
		private string AV46RepoCreate_AdminName ;
		private string AV48RepoCreate_ConnUsrName ;
		private string AV10AdminName ;
		private string AV156PathSeparator ;
		private string AV155OriFilePath ;
		/// <summary>
		/// Settings parsed from the XML file by S111. They are also serialized back to XML, with
		/// passwords masked, for the debug log.
		/// </summary>
		private SdtDP_Parms AV69DP_Parms ;
		/// <summary>
		/// Data stores looked up by name in both constructors, one as "GAM" and the other as "Gam".
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP0_Parm1 ;
		private string aP1_Parm2 ;
		private string aP2_Parm3 ;
		private string aP3_Parm4 ;
		private string aP4_Parm5 ;
		private string aP5_Parm6 ;
		private string aP6_Parm7 ;
		private string aP7_Parm8 ;
		private string aP8_Parm9 ;
		private string aP9_Parm10 ;
		private string aP10_Parm11 ;
		private string aP11_Parm12 ;
		private string aP12_Parm13 ;
		private string aP13_Parm14 ;
		private string aP14_Parm15 ;
		private string aP15_Parm16 ;
		private string aP16_Parm17 ;
		private string aP17_Parm18 ;
		private string aP18_Parm19 ;
		private string aP19_Parm20 ;
		private string aP20_Parm21 ;
		private string aP21_Parm22 ;
		private string aP22_Parm23 ;
		private string aP23_Parm24 ;
		private string aP24_Parm25 ;
		private string aP25_Parm26 ;
		private string aP26_Parm27 ;
		private string aP27_Parm28 ;
		private string aP28_Parm29 ;
		private string aP29_Parm30 ;
		private string aP30_Parm31 ;
		private string aP31_Parm32 ;
		private string aP32_Parm33 ;
		private string aP33_Parm34 ;
		private string aP34_Parm35 ;
		private string aP35_Parm36 ;
		private string aP36_Parm37 ;
		private string aP37_Parm38 ;
		private string aP38_Parm39 ;
		private string aP39_Parm40 ;
		private string aP40_Parm41 ;
		private string aP41_Parm42 ;
		private string aP42_Parm43 ;
		private string aP43_Parm44 ;
		private string aP44_Parm45 ;
		private string aP45_Parm46 ;
		private string aP46_Parm47 ;
		private string aP47_Parm48 ;
		private string aP48_Parm49 ;
		/// <summary>
		/// executeUdp passes this field, not one of its own parameters, as the 50th argument to
		/// execute.
		/// </summary>
		private string aP49_Parm50 ;
		/// <summary>
		/// Cursor provider created at the end of initialize over agamdeploytool__default. The
		/// buffer arrays it fills are the P00HB2 fields below.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that agamdeploytool__default.getResults fills for each row of
		/// cursor P00HB2. Index 0 holds the current row.
		/// </summary>
		private int[] P00HB2_A1RepId ;
		private string[] P00HB2_A285RepGUID ;
		private string[] P00HB2_A311AppGUID ;
		private long[] P00HB2_A131AppId ;
		private GXXMLReader AV142XMLReader ;
		/// <summary>
		/// Pieces of AV25InputFlags after splitting on " -", read 1-based. Piece 1 is the empty
		/// text before the first " -". Piece 2 is the action unless the first argument named a
		/// settings file.
		/// </summary>
		private GxSimpleCollection<string> AV22FlagsCollection ;
		private GxSimpleCollection<string> AV119RepoConnsColl ;
		private GxSimpleCollection<string> AV121RepositoryAndConnectionName ;
		private GxSimpleCollection<string> AV58AppDetails ;
		private GxSimpleCollection<string> AV59ApplicationAndPermission ;
		/// <summary>
		/// Errors reported by FromXml when the settings text cannot be loaded. They are printed as
		/// JSON.
		/// </summary>
		private GXBaseCollection<SdtMessages_Message> AV153Messages ;
		private GxFile AV61auxFile ;
		private GxFile AV72File ;
		private GxDirectory AV68DataDirectory ;
		/// <summary>
		/// File lists taken from the Data directory just before its files are deleted: AV158GXV2
		/// after an import and AV163GXV6 after an export.
		/// </summary>
		private GxFileCollection AV158GXV2 ;
		private GxFileCollection AV163GXV6 ;
		/// <summary>
		/// Regex matches of the package file name at the end of the package path. Item(1) is taken
		/// as the file name.
		/// </summary>
		private GxUnknownObjectCollection AV78matches ;
		private SdtDP_Parms_ImportSettings_Application AV55CustomApp ;
		private SdtDP_WWConnectionFileOutputSDT AV122Result ;
		private SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem AV143RepConnection ;
		private SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection AV144Connection ;
		private SdtDP_WWConnectionFileInputSDT AV63ConnectionFileInputSDT ;
		private SdtDP_WWConnectionFileInputSDT_Filter AV75Filter ;
		private SdtDP_AppsToImportSDT AV53ImportAppsSDT ;
		private SdtDP_AppsToImportSDT_App AV20CustomImportType ;
		/// <summary>
		/// Body for a new repository. S151 fills it from the new_rep_* values, executePrivate adds
		/// the GUID when one was given, and the body is then serialized to
		/// AV36RepositoryCreateJson.
		/// </summary>
		private SdtRepositoryCreateSDT AV35RepositoryCreate ;

		/// <summary>
		/// Entry point when run as a program. args are passed by reference to Config.ParseArgs
		/// first, and then a new instance built with the parameterless constructor runs them. The
		/// value returned is GXRuntime.ExitCode after the run. Any exception goes instead to
		/// GXUtil.HandleException, whose result is returned as the exit code.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new agamdeploytool().executeCmdLine(args);
			}
			catch ( System.Exception e )
			{
				return GXUtil.HandleException(e, "agamdeploytool", args);
			}
		}

		/// <summary>
		/// Maps args by position onto the 50 string parameters of execute. Argument i fills slot
		/// i+1, and each slot at or beyond args.Length gets "". So two arguments leave 48 empty
		/// slots, and arguments after the 50th are dropped. An empty slot only adds a space to the
		/// string that executePrivate builds.
		/// </summary>
		public int executeCmdLine( string[] args )
		{
			// These locals have the same names as the aP fields, and they hide those fields inside
			// this method.
			string aP0_Parm1 = new string (' ', 0) ;
			string aP1_Parm2 = new string (' ', 0) ;
			string aP2_Parm3 = new string (' ', 0) ;
			string aP3_Parm4 = new string (' ', 0) ;
			string aP4_Parm5 = new string (' ', 0) ;
			string aP5_Parm6 = new string (' ', 0) ;
			string aP6_Parm7 = new string (' ', 0) ;
			string aP7_Parm8 = new string (' ', 0) ;
			string aP8_Parm9 = new string (' ', 0) ;
			string aP9_Parm10 = new string (' ', 0) ;
			string aP10_Parm11 = new string (' ', 0) ;
			string aP11_Parm12 = new string (' ', 0) ;
			string aP12_Parm13 = new string (' ', 0) ;
			string aP13_Parm14 = new string (' ', 0) ;
			string aP14_Parm15 = new string (' ', 0) ;
			string aP15_Parm16 = new string (' ', 0) ;
			string aP16_Parm17 = new string (' ', 0) ;
			string aP17_Parm18 = new string (' ', 0) ;
			string aP18_Parm19 = new string (' ', 0) ;
			string aP19_Parm20 = new string (' ', 0) ;
			string aP20_Parm21 = new string (' ', 0) ;
			string aP21_Parm22 = new string (' ', 0) ;
			string aP22_Parm23 = new string (' ', 0) ;
			string aP23_Parm24 = new string (' ', 0) ;
			string aP24_Parm25 = new string (' ', 0) ;
			string aP25_Parm26 = new string (' ', 0) ;
			string aP26_Parm27 = new string (' ', 0) ;
			string aP27_Parm28 = new string (' ', 0) ;
			string aP28_Parm29 = new string (' ', 0) ;
			string aP29_Parm30 = new string (' ', 0) ;
			string aP30_Parm31 = new string (' ', 0) ;
			string aP31_Parm32 = new string (' ', 0) ;
			string aP32_Parm33 = new string (' ', 0) ;
			string aP33_Parm34 = new string (' ', 0) ;
			string aP34_Parm35 = new string (' ', 0) ;
			string aP35_Parm36 = new string (' ', 0) ;
			string aP36_Parm37 = new string (' ', 0) ;
			string aP37_Parm38 = new string (' ', 0) ;
			string aP38_Parm39 = new string (' ', 0) ;
			string aP39_Parm40 = new string (' ', 0) ;
			string aP40_Parm41 = new string (' ', 0) ;
			string aP41_Parm42 = new string (' ', 0) ;
			string aP42_Parm43 = new string (' ', 0) ;
			string aP43_Parm44 = new string (' ', 0) ;
			string aP44_Parm45 = new string (' ', 0) ;
			string aP45_Parm46 = new string (' ', 0) ;
			string aP46_Parm47 = new string (' ', 0) ;
			string aP47_Parm48 = new string (' ', 0) ;
			string aP48_Parm49 = new string (' ', 0) ;
			string aP49_Parm50 = new string (' ', 0) ;
			if ( 0 < args.Length )
			{
				aP0_Parm1 = args[0];
			}
			else
			{
				aP0_Parm1 = "";
			}
			if ( 1 < args.Length )
			{
				aP1_Parm2 = args[1];
			}
			else
			{
				aP1_Parm2 = "";
			}
			if ( 2 < args.Length )
			{
				aP2_Parm3 = args[2];
			}
			else
			{
				aP2_Parm3 = "";
			}
			if ( 3 < args.Length )
			{
				aP3_Parm4 = args[3];
			}
			else
			{
				aP3_Parm4 = "";
			}
			if ( 4 < args.Length )
			{
				aP4_Parm5 = args[4];
			}
			else
			{
				aP4_Parm5 = "";
			}
			if ( 5 < args.Length )
			{
				aP5_Parm6 = args[5];
			}
			else
			{
				aP5_Parm6 = "";
			}
			if ( 6 < args.Length )
			{
				aP6_Parm7 = args[6];
			}
			else
			{
				aP6_Parm7 = "";
			}
			if ( 7 < args.Length )
			{
				aP7_Parm8 = args[7];
			}
			else
			{
				aP7_Parm8 = "";
			}
			if ( 8 < args.Length )
			{
				aP8_Parm9 = args[8];
			}
			else
			{
				aP8_Parm9 = "";
			}
			if ( 9 < args.Length )
			{
				aP9_Parm10 = args[9];
			}
			else
			{
				aP9_Parm10 = "";
			}
			if ( 10 < args.Length )
			{
				aP10_Parm11 = args[10];
			}
			else
			{
				aP10_Parm11 = "";
			}
			if ( 11 < args.Length )
			{
				aP11_Parm12 = args[11];
			}
			else
			{
				aP11_Parm12 = "";
			}
			if ( 12 < args.Length )
			{
				aP12_Parm13 = args[12];
			}
			else
			{
				aP12_Parm13 = "";
			}
			if ( 13 < args.Length )
			{
				aP13_Parm14 = args[13];
			}
			else
			{
				aP13_Parm14 = "";
			}
			if ( 14 < args.Length )
			{
				aP14_Parm15 = args[14];
			}
			else
			{
				aP14_Parm15 = "";
			}
			if ( 15 < args.Length )
			{
				aP15_Parm16 = args[15];
			}
			else
			{
				aP15_Parm16 = "";
			}
			if ( 16 < args.Length )
			{
				aP16_Parm17 = args[16];
			}
			else
			{
				aP16_Parm17 = "";
			}
			if ( 17 < args.Length )
			{
				aP17_Parm18 = args[17];
			}
			else
			{
				aP17_Parm18 = "";
			}
			if ( 18 < args.Length )
			{
				aP18_Parm19 = args[18];
			}
			else
			{
				aP18_Parm19 = "";
			}
			if ( 19 < args.Length )
			{
				aP19_Parm20 = args[19];
			}
			else
			{
				aP19_Parm20 = "";
			}
			if ( 20 < args.Length )
			{
				aP20_Parm21 = args[20];
			}
			else
			{
				aP20_Parm21 = "";
			}
			if ( 21 < args.Length )
			{
				aP21_Parm22 = args[21];
			}
			else
			{
				aP21_Parm22 = "";
			}
			if ( 22 < args.Length )
			{
				aP22_Parm23 = args[22];
			}
			else
			{
				aP22_Parm23 = "";
			}
			if ( 23 < args.Length )
			{
				aP23_Parm24 = args[23];
			}
			else
			{
				aP23_Parm24 = "";
			}
			if ( 24 < args.Length )
			{
				aP24_Parm25 = args[24];
			}
			else
			{
				aP24_Parm25 = "";
			}
			if ( 25 < args.Length )
			{
				aP25_Parm26 = args[25];
			}
			else
			{
				aP25_Parm26 = "";
			}
			if ( 26 < args.Length )
			{
				aP26_Parm27 = args[26];
			}
			else
			{
				aP26_Parm27 = "";
			}
			if ( 27 < args.Length )
			{
				aP27_Parm28 = args[27];
			}
			else
			{
				aP27_Parm28 = "";
			}
			if ( 28 < args.Length )
			{
				aP28_Parm29 = args[28];
			}
			else
			{
				aP28_Parm29 = "";
			}
			if ( 29 < args.Length )
			{
				aP29_Parm30 = args[29];
			}
			else
			{
				aP29_Parm30 = "";
			}
			if ( 30 < args.Length )
			{
				aP30_Parm31 = args[30];
			}
			else
			{
				aP30_Parm31 = "";
			}
			if ( 31 < args.Length )
			{
				aP31_Parm32 = args[31];
			}
			else
			{
				aP31_Parm32 = "";
			}
			if ( 32 < args.Length )
			{
				aP32_Parm33 = args[32];
			}
			else
			{
				aP32_Parm33 = "";
			}
			if ( 33 < args.Length )
			{
				aP33_Parm34 = args[33];
			}
			else
			{
				aP33_Parm34 = "";
			}
			if ( 34 < args.Length )
			{
				aP34_Parm35 = args[34];
			}
			else
			{
				aP34_Parm35 = "";
			}
			if ( 35 < args.Length )
			{
				aP35_Parm36 = args[35];
			}
			else
			{
				aP35_Parm36 = "";
			}
			if ( 36 < args.Length )
			{
				aP36_Parm37 = args[36];
			}
			else
			{
				aP36_Parm37 = "";
			}
			if ( 37 < args.Length )
			{
				aP37_Parm38 = args[37];
			}
			else
			{
				aP37_Parm38 = "";
			}
			if ( 38 < args.Length )
			{
				aP38_Parm39 = args[38];
			}
			else
			{
				aP38_Parm39 = "";
			}
			if ( 39 < args.Length )
			{
				aP39_Parm40 = args[39];
			}
			else
			{
				aP39_Parm40 = "";
			}
			if ( 40 < args.Length )
			{
				aP40_Parm41 = args[40];
			}
			else
			{
				aP40_Parm41 = "";
			}
			if ( 41 < args.Length )
			{
				aP41_Parm42 = args[41];
			}
			else
			{
				aP41_Parm42 = "";
			}
			if ( 42 < args.Length )
			{
				aP42_Parm43 = args[42];
			}
			else
			{
				aP42_Parm43 = "";
			}
			if ( 43 < args.Length )
			{
				aP43_Parm44 = args[43];
			}
			else
			{
				aP43_Parm44 = "";
			}
			if ( 44 < args.Length )
			{
				aP44_Parm45 = args[44];
			}
			else
			{
				aP44_Parm45 = "";
			}
			if ( 45 < args.Length )
			{
				aP45_Parm46 = args[45];
			}
			else
			{
				aP45_Parm46 = "";
			}
			if ( 46 < args.Length )
			{
				aP46_Parm47 = args[46];
			}
			else
			{
				aP46_Parm47 = "";
			}
			if ( 47 < args.Length )
			{
				aP47_Parm48 = args[47];
			}
			else
			{
				aP47_Parm48 = "";
			}
			if ( 48 < args.Length )
			{
				aP48_Parm49 = args[48];
			}
			else
			{
				aP48_Parm49 = "";
			}
			if ( 49 < args.Length )
			{
				aP49_Parm50 = args[49];
			}
			else
			{
				aP49_Parm50 = "";
			}
			// The values that come back by ref are not used here. The method's result is the
			// runtime exit code.
			this.execute( ref aP0_Parm1, ref aP1_Parm2, ref aP2_Parm3, ref aP3_Parm4, ref aP4_Parm5, ref aP5_Parm6, ref aP6_Parm7, ref aP7_Parm8, ref aP8_Parm9, ref aP9_Parm10, ref aP10_Parm11, ref aP11_Parm12, ref aP12_Parm13, ref aP13_Parm14, ref aP14_Parm15, ref aP15_Parm16, ref aP16_Parm17, ref aP17_Parm18, ref aP18_Parm19, ref aP19_Parm20, ref aP20_Parm21, ref aP21_Parm22, ref aP22_Parm23, ref aP23_Parm24, ref aP24_Parm25, ref aP25_Parm26, ref aP26_Parm27, ref aP27_Parm28, ref aP28_Parm29, ref aP29_Parm30, ref aP30_Parm31, ref aP31_Parm32, ref aP32_Parm33, ref aP33_Parm34, ref aP34_Parm35, ref aP35_Parm36, ref aP36_Parm37, ref aP37_Parm38, ref aP38_Parm39, ref aP39_Parm40, ref aP40_Parm41, ref aP41_Parm42, ref aP42_Parm43, ref aP43_Parm44, ref aP44_Parm45, ref aP45_Parm46, ref aP46_Parm47, ref aP47_Parm48, ref aP48_Parm49, ref aP49_Parm50);
			return GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Constructor for standalone runs. It creates its own context, loads the data stores into
		/// it and sets IsMain. IsMain makes cleanup close the connections at the end.
		/// </summary>
		public agamdeploytool( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another program object. It shares the caller's context, and
		/// with IsMain false, cleanup leaves the caller's connections open.
		/// </summary>
		public agamdeploytool( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the 50 arguments into fields, runs initialize and executePrivate, then copies the
		/// fields back through the refs. No routine in this class assigns the Parm fields, so the
		/// refs come back with the values that were passed in.
		/// </summary>
		public void execute( ref string aP0_Parm1 ,
						 ref string aP1_Parm2 ,
						 ref string aP2_Parm3 ,
						 ref string aP3_Parm4 ,
						 ref string aP4_Parm5 ,
						 ref string aP5_Parm6 ,
						 ref string aP6_Parm7 ,
						 ref string aP7_Parm8 ,
						 ref string aP8_Parm9 ,
						 ref string aP9_Parm10 ,
						 ref string aP10_Parm11 ,
						 ref string aP11_Parm12 ,
						 ref string aP12_Parm13 ,
						 ref string aP13_Parm14 ,
						 ref string aP14_Parm15 ,
						 ref string aP15_Parm16 ,
						 ref string aP16_Parm17 ,
						 ref string aP17_Parm18 ,
						 ref string aP18_Parm19 ,
						 ref string aP19_Parm20 ,
						 ref string aP20_Parm21 ,
						 ref string aP21_Parm22 ,
						 ref string aP22_Parm23 ,
						 ref string aP23_Parm24 ,
						 ref string aP24_Parm25 ,
						 ref string aP25_Parm26 ,
						 ref string aP26_Parm27 ,
						 ref string aP27_Parm28 ,
						 ref string aP28_Parm29 ,
						 ref string aP29_Parm30 ,
						 ref string aP30_Parm31 ,
						 ref string aP31_Parm32 ,
						 ref string aP32_Parm33 ,
						 ref string aP33_Parm34 ,
						 ref string aP34_Parm35 ,
						 ref string aP35_Parm36 ,
						 ref string aP36_Parm37 ,
						 ref string aP37_Parm38 ,
						 ref string aP38_Parm39 ,
						 ref string aP39_Parm40 ,
						 ref string aP40_Parm41 ,
						 ref string aP41_Parm42 ,
						 ref string aP42_Parm43 ,
						 ref string aP43_Parm44 ,
						 ref string aP44_Parm45 ,
						 ref string aP45_Parm46 ,
						 ref string aP46_Parm47 ,
						 ref string aP47_Parm48 ,
						 ref string aP48_Parm49 ,
						 ref string aP49_Parm50 )
		{
			this.AV82Parm1 = aP0_Parm1;
			this.AV93Parm2 = aP1_Parm2;
			this.AV104Parm3 = aP2_Parm3;
			this.AV111Parm4 = aP3_Parm4;
			this.AV112Parm5 = aP4_Parm5;
			this.AV113Parm6 = aP5_Parm6;
			this.AV114Parm7 = aP6_Parm7;
			this.AV115Parm8 = aP7_Parm8;
			this.AV116Parm9 = aP8_Parm9;
			this.AV83Parm10 = aP9_Parm10;
			this.AV84Parm11 = aP10_Parm11;
			this.AV85Parm12 = aP11_Parm12;
			this.AV86Parm13 = aP12_Parm13;
			this.AV87Parm14 = aP13_Parm14;
			this.AV88Parm15 = aP14_Parm15;
			this.AV89Parm16 = aP15_Parm16;
			this.AV90Parm17 = aP16_Parm17;
			this.AV91Parm18 = aP17_Parm18;
			this.AV92Parm19 = aP18_Parm19;
			this.AV94Parm20 = aP19_Parm20;
			this.AV95Parm21 = aP20_Parm21;
			this.AV96Parm22 = aP21_Parm22;
			this.AV97Parm23 = aP22_Parm23;
			this.AV98Parm24 = aP23_Parm24;
			this.AV99Parm25 = aP24_Parm25;
			this.AV100Parm26 = aP25_Parm26;
			this.AV101Parm27 = aP26_Parm27;
			this.AV102Parm28 = aP27_Parm28;
			this.AV103Parm29 = aP28_Parm29;
			this.AV105Parm30 = aP29_Parm30;
			this.AV106Parm31 = aP30_Parm31;
			this.AV107Parm32 = aP31_Parm32;
			this.AV108Parm33 = aP32_Parm33;
			this.AV109Parm34 = aP33_Parm34;
			this.AV110Parm35 = aP34_Parm35;
			this.AV125Parm36 = aP35_Parm36;
			this.AV126Parm37 = aP36_Parm37;
			this.AV127Parm38 = aP37_Parm38;
			this.AV128Parm39 = aP38_Parm39;
			this.AV129Parm40 = aP39_Parm40;
			this.AV130Parm41 = aP40_Parm41;
			this.AV131Parm42 = aP41_Parm42;
			this.AV132Parm43 = aP42_Parm43;
			this.AV133Parm44 = aP43_Parm44;
			this.AV134Parm45 = aP44_Parm45;
			this.AV135Parm46 = aP45_Parm46;
			this.AV136Parm47 = aP46_Parm47;
			this.AV137Parm48 = aP47_Parm48;
			this.AV138Parm49 = aP48_Parm49;
			this.AV139Parm50 = aP49_Parm50;
			// initialize must run after the argument copies, which it does not touch, and before
			// executePrivate. executePrivate needs the collections, file objects and cursor
			// provider that initialize creates.
			initialize();
			executePrivate();
			aP0_Parm1=this.AV82Parm1;
			aP1_Parm2=this.AV93Parm2;
			aP2_Parm3=this.AV104Parm3;
			aP3_Parm4=this.AV111Parm4;
			aP4_Parm5=this.AV112Parm5;
			aP5_Parm6=this.AV113Parm6;
			aP6_Parm7=this.AV114Parm7;
			aP7_Parm8=this.AV115Parm8;
			aP8_Parm9=this.AV116Parm9;
			aP9_Parm10=this.AV83Parm10;
			aP10_Parm11=this.AV84Parm11;
			aP11_Parm12=this.AV85Parm12;
			aP12_Parm13=this.AV86Parm13;
			aP13_Parm14=this.AV87Parm14;
			aP14_Parm15=this.AV88Parm15;
			aP15_Parm16=this.AV89Parm16;
			aP16_Parm17=this.AV90Parm17;
			aP17_Parm18=this.AV91Parm18;
			aP18_Parm19=this.AV92Parm19;
			aP19_Parm20=this.AV94Parm20;
			aP20_Parm21=this.AV95Parm21;
			aP21_Parm22=this.AV96Parm22;
			aP22_Parm23=this.AV97Parm23;
			aP23_Parm24=this.AV98Parm24;
			aP24_Parm25=this.AV99Parm25;
			aP25_Parm26=this.AV100Parm26;
			aP26_Parm27=this.AV101Parm27;
			aP27_Parm28=this.AV102Parm28;
			aP28_Parm29=this.AV103Parm29;
			aP29_Parm30=this.AV105Parm30;
			aP30_Parm31=this.AV106Parm31;
			aP31_Parm32=this.AV107Parm32;
			aP32_Parm33=this.AV108Parm33;
			aP33_Parm34=this.AV109Parm34;
			aP34_Parm35=this.AV110Parm35;
			aP35_Parm36=this.AV125Parm36;
			aP36_Parm37=this.AV126Parm37;
			aP37_Parm38=this.AV127Parm38;
			aP38_Parm39=this.AV128Parm39;
			aP39_Parm40=this.AV129Parm40;
			aP40_Parm41=this.AV130Parm41;
			aP41_Parm42=this.AV131Parm42;
			aP42_Parm43=this.AV132Parm43;
			aP43_Parm44=this.AV133Parm44;
			aP44_Parm45=this.AV134Parm45;
			aP45_Parm46=this.AV135Parm46;
			aP46_Parm47=this.AV136Parm47;
			aP47_Parm48=this.AV137Parm48;
			aP48_Parm49=this.AV138Parm49;
			aP49_Parm50=this.AV139Parm50;
		}

		/// <summary>
		/// Takes the first 49 arguments as parameters and the 50th from the instance field
		/// aP49_Parm50. It returns AV139Parm50 after the run, which is the 50th value as it was
		/// passed in.
		/// </summary>
		public string executeUdp( ref string aP0_Parm1 ,
								  ref string aP1_Parm2 ,
								  ref string aP2_Parm3 ,
								  ref string aP3_Parm4 ,
								  ref string aP4_Parm5 ,
								  ref string aP5_Parm6 ,
								  ref string aP6_Parm7 ,
								  ref string aP7_Parm8 ,
								  ref string aP8_Parm9 ,
								  ref string aP9_Parm10 ,
								  ref string aP10_Parm11 ,
								  ref string aP11_Parm12 ,
								  ref string aP12_Parm13 ,
								  ref string aP13_Parm14 ,
								  ref string aP14_Parm15 ,
								  ref string aP15_Parm16 ,
								  ref string aP16_Parm17 ,
								  ref string aP17_Parm18 ,
								  ref string aP18_Parm19 ,
								  ref string aP19_Parm20 ,
								  ref string aP20_Parm21 ,
								  ref string aP21_Parm22 ,
								  ref string aP22_Parm23 ,
								  ref string aP23_Parm24 ,
								  ref string aP24_Parm25 ,
								  ref string aP25_Parm26 ,
								  ref string aP26_Parm27 ,
								  ref string aP27_Parm28 ,
								  ref string aP28_Parm29 ,
								  ref string aP29_Parm30 ,
								  ref string aP30_Parm31 ,
								  ref string aP31_Parm32 ,
								  ref string aP32_Parm33 ,
								  ref string aP33_Parm34 ,
								  ref string aP34_Parm35 ,
								  ref string aP35_Parm36 ,
								  ref string aP36_Parm37 ,
								  ref string aP37_Parm38 ,
								  ref string aP38_Parm39 ,
								  ref string aP39_Parm40 ,
								  ref string aP40_Parm41 ,
								  ref string aP41_Parm42 ,
								  ref string aP42_Parm43 ,
								  ref string aP43_Parm44 ,
								  ref string aP44_Parm45 ,
								  ref string aP45_Parm46 ,
								  ref string aP46_Parm47 ,
								  ref string aP47_Parm48 ,
								  ref string aP48_Parm49 )
		{
			execute(ref aP0_Parm1, ref aP1_Parm2, ref aP2_Parm3, ref aP3_Parm4, ref aP4_Parm5, ref aP5_Parm6, ref aP6_Parm7, ref aP7_Parm8, ref aP8_Parm9, ref aP9_Parm10, ref aP10_Parm11, ref aP11_Parm12, ref aP12_Parm13, ref aP13_Parm14, ref aP14_Parm15, ref aP15_Parm16, ref aP16_Parm17, ref aP17_Parm18, ref aP18_Parm19, ref aP19_Parm20, ref aP20_Parm21, ref aP21_Parm22, ref aP22_Parm23, ref aP23_Parm24, ref aP24_Parm25, ref aP25_Parm26, ref aP26_Parm27, ref aP27_Parm28, ref aP28_Parm29, ref aP29_Parm30, ref aP30_Parm31, ref aP31_Parm32, ref aP32_Parm33, ref aP33_Parm34, ref aP34_Parm35, ref aP35_Parm36, ref aP36_Parm37, ref aP37_Parm38, ref aP38_Parm39, ref aP39_Parm40, ref aP40_Parm41, ref aP41_Parm42, ref aP42_Parm43, ref aP43_Parm44, ref aP44_Parm45, ref aP45_Parm46, ref aP46_Parm47, ref aP47_Parm48, ref aP48_Parm49, ref aP49_Parm50);
			return AV139Parm50 ;
		}

		/// <summary>
		/// Parses the command line and runs the chosen action. Each action branch walks the flag
		/// pieces and matches each lowercased piece by its leading keyword. The value is the piece
		/// with that keyword replaced by a space, then trimmed. After the loop, the branch runs its
		/// main step only if AV27isHelpFlag and AV26isError are both false. Every path ends in
		/// cleanup: either by an early return after a subroutine sets returnInSub, or at the
		/// bottom.
		/// </summary>
		private void executePrivate( )
		{
			// Splitting this string on " -" treats every " -" as a flag boundary, so a value
			// containing " -" is cut at that point. Spaces inside one argument survive, and so
			// does a flag and its value given in one argument.
			this.AV25InputFlags = " "+StringUtil.Trim( this.AV82Parm1)+" "+StringUtil.Trim( this.AV93Parm2)+" "+StringUtil.Trim( this.AV104Parm3)+" "+StringUtil.Trim( this.AV111Parm4)+" "+StringUtil.Trim( this.AV112Parm5)+" "+StringUtil.Trim( this.AV113Parm6)+" "+StringUtil.Trim( this.AV114Parm7)+" "+StringUtil.Trim( this.AV115Parm8)+" "+StringUtil.Trim( this.AV116Parm9)+" "+StringUtil.Trim( this.AV83Parm10)+" "+StringUtil.Trim( this.AV84Parm11)+" "+StringUtil.Trim( this.AV85Parm12)+" "+StringUtil.Trim( this.AV86Parm13)+" "+StringUtil.Trim( this.AV87Parm14)+" "+StringUtil.Trim( this.AV88Parm15)+" "+StringUtil.Trim( this.AV89Parm16)+" "+StringUtil.Trim( this.AV90Parm17)+" "+StringUtil.Trim( this.AV91Parm18)+" "+StringUtil.Trim( this.AV92Parm19)+" "+StringUtil.Trim( this.AV94Parm20)+" "+StringUtil.Trim( this.AV95Parm21)+" "+StringUtil.Trim( this.AV96Parm22)+" "+StringUtil.Trim( this.AV97Parm23)+" "+StringUtil.Trim( this.AV98Parm24)+" "+StringUtil.Trim( this.AV99Parm25)+" "+StringUtil.Trim( this.AV100Parm26)+" "+StringUtil.Trim( this.AV101Parm27)+" "+StringUtil.Trim( this.AV102Parm28)+" "+StringUtil.Trim( this.AV103Parm29)+" "+StringUtil.Trim( this.AV105Parm30)+" "+StringUtil.Trim( this.AV106Parm31)+" "+StringUtil.Trim( this.AV107Parm32)+" "+StringUtil.Trim( this.AV108Parm33)+" "+StringUtil.Trim( this.AV109Parm34)+" "+StringUtil.Trim( this.AV110Parm35)+" "+StringUtil.Trim( this.AV125Parm36)+" "+StringUtil.Trim( this.AV126Parm37)+" "+StringUtil.Trim( this.AV127Parm38)+" "+StringUtil.Trim( this.AV128Parm39)+" "+StringUtil.Trim( this.AV129Parm40)+" "+StringUtil.Trim( this.AV130Parm41)+" "+StringUtil.Trim( this.AV131Parm42)+" "+StringUtil.Trim( this.AV132Parm43)+" "+StringUtil.Trim( this.AV133Parm44)+" "+StringUtil.Trim( this.AV134Parm45)+" "+StringUtil.Trim( this.AV135Parm46)+" "+StringUtil.Trim( this.AV136Parm47)+" "+StringUtil.Trim( this.AV137Parm48)+" "+StringUtil.Trim( this.AV138Parm49)+" "+StringUtil.Trim( this.AV139Parm50);
			// Regex split on " -". For example, " -import -admin_name Admin" gives "", then
			// "import", then "admin_name Admin" followed by the spaces of the empty slots.
			this.AV22FlagsCollection = GxRegex.Split(AV25InputFlags," -");
			// Defaults that flags or the settings file may overwrite: update the repository,
			// security policies, users and roles, and import all applications with their
			// permissions. Authentication types, event subscriptions, connections and
			// new-repository creation are not set here and stay false on a new instance.
			this.AV42UsedRepositoryGUID = "__invalid_guid__";
			this.AV38UpdateRepository = true;
			this.AV40UpdateSecurityPolicy = true;
			this.AV41UpdateUser = true;
			this.AV39UpdateRoles = true;
			this.AV24ImportApps = "full";
			this.AV51ImportPermissions = true;
			// A settings file given as the very first argument is loaded before dispatch. The
			// match is exact and case-sensitive on the untrimmed argument, and the next argument
			// is the path. S111 then sets the action from the file, so the action word is not
			// taken from the flags.
			if ( StringUtil.StrCmp(AV82Parm1, this.context.GetMessage( "-xml_config_file", "")) == 0 )
			{
				this.AV124XMLConfigPath = StringUtil.Trim( this.AV93Parm2);
				/* Execute user subroutine: 'LOADPARAMSFROMFILE' */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				// Marks the file as read. The xml_config_file piece that is still in the flag list
				// will then reach S111 without reparsing the file.
				this.AV140isDP_ParmsLoaded = true;
			}
			else
			{
				// Piece 2 is the action word, for example "import". Removing it leaves only flags
				// for the loop, plus the empty piece 1, which the loop skips.
				this.AV9Action = StringUtil.Lower( StringUtil.Trim( AV22FlagsCollection.GetString(2)));
				this.AV22FlagsCollection.RemoveItem(2);
			}
			// Import. The first keyword that matches wins, in the order tested below. For example,
			// "upd_rep false" with trailing spaces becomes " false" and then "false" after
			// trimming. The keyword is used as a regular expression, and every occurrence of it in
			// the flag is replaced.
			if ( StringUtil.StrCmp(AV9Action, "import") == 0 )
			{
				AV157GXV1 = 1;
				while ( AV157GXV1 <= AV22FlagsCollection.Count )
				{
					this.AV21Flag = AV22FlagsCollection.GetString(AV157GXV1);
					this.AV79OriginalFlag = this.AV21Flag;
					this.AV21Flag = StringUtil.Lower( this.AV21Flag);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( this.AV21Flag)) )
					{
						// file_path_package is matched against the original flag, not the
						// lowercased one, so the package path keeps its case. The passwords are
						// cut from the original flag too; every other import flag is matched and
						// parsed after lowercasing, so their values lose case.
						if ( StringUtil.StartsWith( this.AV79OriginalFlag, this.context.GetMessage( "file_path_package ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV79OriginalFlag,this.context.GetMessage( "file_path_package ", ""), " ");
							AV34pPackageFilePath = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter file_path_package: ", "")+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "imp_full ", "")) )
						{
							// imp_full turns on every import part except the repository update,
							// which keeps its own setting. Its value is only echoed and does not
							// change anything.
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "imp_full ", ""), " ");
							AV40UpdateSecurityPolicy = true;
							AV41UpdateUser = true;
							AV39UpdateRoles = true;
							AV24ImportApps = this.context.GetMessage( "full", "");
							AV51ImportPermissions = true;
							AV37UpdateAuthenticationTypes = true;
							AV150UpdateEventSubscriptions = true;
							AV77ImportConnections = true;
							this.context.StatusMessage( this.context.GetMessage( "Parameter imp_full: ", "")+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "upd_rep ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "upd_rep ", ""), " ");
							AV38UpdateRepository = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter upd_rep: ", "")+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "upd_rep_guid ", "")) )
						{
							// upd_rep_guid and new_rep_guid both write AV42UsedRepositoryGUID, so
							// whichever of the two comes later on the command line wins.
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "upd_rep_guid ", ""), " ");
							this.AV42UsedRepositoryGUID = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter upd_rep_guid: ", "")+StringUtil.RTrim( context.localUtil.Format( this.AV42UsedRepositoryGUID, "")));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "imp_sec_policies ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "imp_sec_policies ", ""), " ");
							AV40UpdateSecurityPolicy = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter imp_sec_policies: ", "")+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "imp_users ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "imp_users ", ""), " ");
							AV41UpdateUser = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter imp_users: ", "")+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "imp_roles ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "imp_roles ", ""), " ");
							AV39UpdateRoles = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter imp_roles: ", "")+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "imp_eve_subscriptions ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "imp_eve_subscriptions ", ""), " ");
							AV150UpdateEventSubscriptions = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter imp_eve_subscriptions: ", "")+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "imp_connections ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "imp_connections ", ""), " ");
							AV77ImportConnections = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter imp_connections: ", "")+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "new_rep_create ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "new_rep_create ", ""), " ");
							// Turns on the new-repository path. S151 then requires every new_rep_*
							// value and admin_role_guid.
							AV19CreateNewRepository = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter new_rep_create: ", "")+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "new_rep_name ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "new_rep_name ", ""), " ");
							this.AV50RepoCreate_Name = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter new_rep_name: ", "")+StringUtil.RTrim( context.localUtil.Format( this.AV50RepoCreate_Name, "")));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "new_rep_namespace ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "new_rep_namespace ", ""), " ");
							this.AV44RepoCreate_Namespace = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter new_rep_namespace: ", "")+StringUtil.RTrim( context.localUtil.Format( this.AV44RepoCreate_Namespace, "")));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "new_rep_guid ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "new_rep_guid ", ""), " ");
							this.AV42UsedRepositoryGUID = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter new_rep_guid: ", "")+StringUtil.RTrim( context.localUtil.Format( this.AV42UsedRepositoryGUID, "")));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "new_rep_admin_name ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "new_rep_admin_name ", ""), " ");
							this.AV46RepoCreate_AdminName = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter new_rep_admin_name: ", "")+StringUtil.RTrim( context.localUtil.Format( this.AV46RepoCreate_AdminName, "")));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "new_rep_admin_pass ", "")) )
						{
							// The password is cut from the flag as typed, using a case-insensitive
							// pattern, so it keeps its case. The status line shows only asterisks.
							this.AV31Parameter = GxRegex.Replace(this.AV79OriginalFlag,this.context.GetMessage( "(?i)new_rep_admin_pass ", ""), " ");
							this.AV47RepoCreate_AdminPass = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter new_rep_admin_pass: ", "")+"********");
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "new_rep_conn_usr_name ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "new_rep_conn_usr_name ", ""), " ");
							this.AV48RepoCreate_ConnUsrName = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter new_rep_conn_usr_name: ", "")+StringUtil.RTrim( context.localUtil.Format( this.AV48RepoCreate_ConnUsrName, "")));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "new_rep_conn_usr_pass ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV79OriginalFlag,this.context.GetMessage( "(?i)new_rep_conn_usr_pass ", ""), " ");
							this.AV49RepoCreate_ConnUsrPass = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter new_rep_conn_usr_pass: ", "")+"********");
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "imp_apps ", "")) )
						{
							// Only full, none or custom are accepted. Any other value prints a
							// message and sets AV26isError but does not stop the loop, so later
							// flags are still read and echoed before the import is skipped.
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "imp_apps ", ""), " ");
							this.AV24ImportApps = StringUtil.Trim( this.AV31Parameter);
							if ( ( StringUtil.StrCmp(this.AV24ImportApps, this.context.GetMessage( "full", "")) != 0 ) && ( StringUtil.StrCmp(this.AV24ImportApps, this.context.GetMessage( "none", "")) != 0 ) && ( StringUtil.StrCmp(this.AV24ImportApps, this.context.GetMessage( "custom", "")) != 0 ) )
							{
								this.context.StatusMessage( this.context.GetMessage( "Invalid parameter: ", "")+this.AV24ImportApps+this.context.GetMessage( " in flag -imp_apps // Avaiable options >> [full / custom / none]", ""));
								this.AV26isError = true;
							}
							this.context.StatusMessage( this.context.GetMessage( "Parameter imp_apps: ", "")+this.AV24ImportApps);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "imp_apps_details ", "")) )
						{
							// Expects a list like "guid1,true;guid2,false". S131 parses it into
							// one application entry per pair when imp_apps is custom.
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "imp_apps_details ", ""), " ");
							this.AV60AppsDetails = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter imp_apps_details: ", "")+StringUtil.Trim( this.AV60AppsDetails));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, "imp_auth_types ") )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,"imp_auth_types ", " ");
							AV37UpdateAuthenticationTypes = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( "Parameter imp_auth_types: "+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, "disable_upd_role_prm ") )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,"disable_upd_role_prm ", " ");
							AV154DisableUpdateRolePermission = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( "Parameter disable_upd_role_prm: "+this.AV31Parameter);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, "verbose ") )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,"verbose ", " ");
							this.AV151VerboseParm = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( "Parameter verbose: "+this.AV151VerboseParm);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "admin_role_guid ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "admin_role_guid ", ""), " ");
							this.AV12AdminRoleGUID = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( "Parameter admin_role_guid: "+this.AV12AdminRoleGUID);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, "admin_name ") )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,"admin_name ", " ");
							this.AV10AdminName = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( "Parameter admin_name: "+this.AV10AdminName);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, "admin_pass ") )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV79OriginalFlag,"(?i)admin_pass ", " ");
							this.AV11AdminPass = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( "Parameter admin_pass: "+"********");
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, "connection_gam_file_path ") )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,"connection_gam_file_path ", " ");
							this.AV33pConnectionGamFilePath = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( "Parameter connection_gam_file_path: "+this.AV33pConnectionGamFilePath);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, "xml_config_file ") )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,"xml_config_file ", " ");
							this.AV124XMLConfigPath = StringUtil.Trim( this.AV31Parameter);
							/* Execute user subroutine: 'LOADPARAMSFROMFILE' */
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
							this.context.StatusMessage( "Parameter xml_config_file: "+this.AV124XMLConfigPath);
							// Leaves the flag loop. The import still goes on to validation unless
							// S111 set AV26isError or returnInSub.
							if (true) break;
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "help", "")) )
						{
							this.context.StatusMessage( "The action import supports the following flags: ");
							this.context.StatusMessage( "-file_path_package");
							this.context.StatusMessage( "-admin_name");
							this.context.StatusMessage( "-admin_pass");
							this.context.StatusMessage( "-admin_role_guid");
							this.context.StatusMessage( "-imp_full");
							this.context.StatusMessage( "-upd_rep\t\t\ttrue/false");
							this.context.StatusMessage( "-upd_rep_guid");
							this.context.StatusMessage( "-new_rep_create\t\t\ttrue/false");
							this.context.StatusMessage( "-new_rep_name");
							this.context.StatusMessage( "-new_rep_namespace");
							this.context.StatusMessage( "-new_rep_guid");
							this.context.StatusMessage( "-new_rep_admin_name");
							this.context.StatusMessage( "-new_rep_admin_pass");
							this.context.StatusMessage( "-new_rep_conn_usr_name");
							this.context.StatusMessage( "-new_rep_conn_usr_pass");
							this.context.StatusMessage( "-imp_auth_types\t\t\ttrue/false");
							this.context.StatusMessage( "-imp_sec_policies \t \ttrue/false");
							this.context.StatusMessage( "-imp_users\t\t\ttrue/false");
							this.context.StatusMessage( "-imp_roles\t\t\ttrue/false");
							this.context.StatusMessage( "-imp_apps \t\t\tfull/none/custom ");
							this.context.StatusMessage( "-imp_apps_details \t\tApp_Guid_1,Imp_Prms_App1;App_Guid_2,Imp_Prms_App2");
							this.context.StatusMessage( "-imp_connections \t\ttrue/false");
							this.context.StatusMessage( "-imp_eve_subscriptions\t\ttrue/false");
							this.context.StatusMessage( "-verbose");
							this.context.StatusMessage( "-connection_gam_file_path");
							this.context.StatusMessage( "-xml_config_file");
							this.context.StatusMessage( "-disable_upd_role_prm\t\ttrue/false");
							this.AV27isHelpFlag = true;
							if (true) break;
						}
						else
						{
							// An unknown flag stops the loop and, through AV26isError, the whole
							// import.
							this.context.StatusMessage( "Flag not supported: "+this.AV21Flag);
							this.AV26isError = true;
							if (true) break;
						}
					}
					AV157GXV1 = AV157GXV1+1;
				}
				// S151 checks the required values and may stop the run by setting returnInSub.
				// S131 then turns the application settings into JSON before the import call.
				if ( ( ! this.AV27isHelpFlag ) && ( ! this.AV26isError ) )
				{
					/* Execute user subroutine: 'VALIDATEREQUIREDPARMS' */
					S151 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					// The GUID goes into the create body only when the marker default was replaced
					// by upd_rep_guid, new_rep_guid or the settings file.
					if ( AV19CreateNewRepository )
					{
						if ( StringUtil.StrCmp(AV42UsedRepositoryGUID, "__invalid_guid__") != 0 )
						{
							AV35RepositoryCreate.gxTpr_Guid = AV42UsedRepositoryGUID;
						}
						AV36RepositoryCreateJson = AV35RepositoryCreate.ToJSonString(false, true);
						// The debug copy masks the value of every JSON key ending in Password,
						// including escaped quotes. For example,
						// "AdministratorUserPassword":"a\"b" becomes
						// "AdministratorUserPassword":"********".
						AV152DebugMessage = "&RepositoryCreateJson: "+StringUtil.Trim( GxRegex.Replace(AV36RepositoryCreateJson,"(Password\":)\"(?:[^\"\\\\]|\\\\.)*\"", "$1\"********\""));
						/* Execute user subroutine: 'DEBUG' */
						S121 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
					/* Execute user subroutine: 'PROCESSAPPS' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					// When a new repository is created without importing connections,
					// dp_importgamdatainternal is asked to generate a default connection.
					if ( ! AV77ImportConnections )
					{
						if ( AV19CreateNewRepository )
						{
							AV23GenerateDefaultConnection = true;
						}
					}
					// The operating system the program runs on chooses the patterns: backslashes
					// on Windows ("win32nt"), slashes elsewhere ("unix").
					AV145OperativeSystem = Environment.OSVersion.Platform.ToString();
					AV145OperativeSystem = StringUtil.Lower( AV145OperativeSystem);
					this.context.StatusMessage( "Operating System: "+AV145OperativeSystem);
					if ( StringUtil.Contains( StringUtil.Lower( AV145OperativeSystem), "win") )
					{
						AV147RegEx = "\\\\[^\\\\]*\\.(\\w+)$";
						AV146RegEx2 = "[^\\\\]*\\.(\\w+)$";
						AV156PathSeparator = "\\";
					}
					else
					{
						AV147RegEx = "\\/[^\\/]*\\.(\\w+)$";
						AV146RegEx2 = "[^\\/]*\\.(\\w+)$";
						AV156PathSeparator = "/";
					}
					// On Windows, "C:\pkgs\repo.gpkg" loses its match "\repo.gpkg", leaving the
					// directory "C:\pkgs". The second pattern then picks "repo.gpkg" as the file
					// name. Both patterns need a path that ends in name.extension.
					AV155OriFilePath = GxRegex.Replace(AV34pPackageFilePath, StringUtil.Trim( AV147RegEx), "");
					AV78matches = GxRegex.Matches(AV34pPackageFilePath,StringUtil.Trim( AV146RegEx2));
					this.AV73FileName = ((GxRegexMatch)AV78matches.Item(1)).Value;
					// unzipfile receives the bare file name and its directory as two separate
					// arguments.
					new unzipfile(context ).execute(  AV73FileName,  AV155OriFilePath) ;
					// For example, "C:\pkgs\Data". This folder is passed to the import and removed
					// after it.
					AV74FilePath = StringUtil.Trim( AV155OriFilePath)+StringUtil.Trim( AV156PathSeparator)+"Data";
					// Verbose mode for the import covers both "true" and "debug". S121 prints only
					// for "debug".
					if ( ( StringUtil.StrCmp(AV151VerboseParm, this.context.GetMessage( "true", "")) == 0 ) || ( StringUtil.StrCmp(AV151VerboseParm, "debug") == 0 ) )
					{
						this.AV29IsVerboseMode = true;
					}
					// Passes all parsed settings in one call. AV15Apps is the application JSON
					// built by S131. AV42UsedRepositoryGUID may still be the marker when no GUID
					// was given. The new-repository admin name travels as its own argument beside
					// the JSON body.
					new dp_importgamdatainternal(context ).execute(  AV10AdminName,  AV11AdminPass,  AV46RepoCreate_AdminName,  AV74FilePath,  AV38UpdateRepository,  AV40UpdateSecurityPolicy,  AV41UpdateUser,  AV39UpdateRoles,  AV150UpdateEventSubscriptions,  AV32pCompVar_Apps,  AV8FinalGamVersion,  AV77ImportConnections,  AV23GenerateDefaultConnection,  AV33pConnectionGamFilePath,  AV19CreateNewRepository,  AV42UsedRepositoryGUID,  AV36RepositoryCreateJson,  AV29IsVerboseMode,  AV37UpdateAuthenticationTypes,  AV12AdminRoleGUID,  AV15Apps,  AV30Keys,  AV154DisableUpdateRolePermission) ;
					// Runs whether or not the import succeeded. It deletes each top-level file in
					// Data, then the folder, then __package_params__.json in the package's
					// directory.
					AV68DataDirectory.Source = AV74FilePath;
					AV159GXV3 = 1;
					AV158GXV2 = AV68DataDirectory.GetFiles("");
					while ( AV159GXV3 <= AV158GXV2.ItemCount )
					{
						this.AV61auxFile = AV158GXV2.Item(AV159GXV3);
						this.AV61auxFile.Delete();
						AV159GXV3 = AV159GXV3+1;
					}
					AV68DataDirectory.Delete();
					this.AV72File.Source = StringUtil.Trim( AV155OriFilePath)+"/__package_params__.json";
					this.AV72File.Delete();
				}
			}
			else if ( ( StringUtil.StrCmp(AV9Action, "initialize") == 0 ) || ( StringUtil.StrCmp(AV9Action, "upgradegam") == 0 ) )
			{
				AV160GXV4 = 1;
				while ( AV160GXV4 <= AV22FlagsCollection.Count )
				{
					this.AV21Flag = AV22FlagsCollection.GetString(AV160GXV4);
					this.AV79OriginalFlag = this.AV21Flag;
					this.AV21Flag = StringUtil.Lower( this.AV21Flag);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( this.AV21Flag)) )
					{
						if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "admin_name", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "admin_name ", ""), " ");
							this.AV10AdminName = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter admin_name: ", "")+this.AV10AdminName);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "admin_pass", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV79OriginalFlag,this.context.GetMessage( "(?i)admin_pass ", ""), " ");
							this.AV11AdminPass = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter admin_pass: ", "")+"********");
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "connection_gam_file_path", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "connection_gam_file_path ", ""), " ");
							this.AV33pConnectionGamFilePath = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter connection_gam_file_path: ", "")+this.AV33pConnectionGamFilePath);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "xml_config_file ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "xml_config_file ", ""), " ");
							this.AV124XMLConfigPath = StringUtil.Trim( this.AV31Parameter);
							/* Execute user subroutine: 'LOADPARAMSFROMFILE' */
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
							this.context.StatusMessage( this.context.GetMessage( "Parameter xml_config_file: ", "")+this.AV124XMLConfigPath);
							if (true) break;
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "help", "")) )
						{
							this.context.StatusMessage( this.context.GetMessage( "The action ", "")+StringUtil.Trim( this.AV9Action)+this.context.GetMessage( " supports the following flags: ", ""));
							this.context.StatusMessage( this.context.GetMessage( "-admin_name", ""));
							this.context.StatusMessage( this.context.GetMessage( "-admin_pass", ""));
							this.context.StatusMessage( this.context.GetMessage( "-connection_gam_file_path", ""));
							this.context.StatusMessage( this.context.GetMessage( "-xml_config_file", ""));
							this.AV27isHelpFlag = true;
							if (true) break;
						}
						else
						{
							this.context.StatusMessage( this.context.GetMessage( "Flag not supported: ", "")+this.AV21Flag);
							this.AV26isError = true;
							if (true) break;
						}
					}
					AV160GXV4 = AV160GXV4+1;
				}
				if ( ( ! this.AV27isHelpFlag ) && ( ! this.AV26isError ) )
				{
					// Runs only when no help flag was printed and no flag was rejected. No S151
					// check runs for these actions.
					new dp_initializegamdatainternal(context ).execute(  AV10AdminName,  AV11AdminPass,  AV33pConnectionGamFilePath,  AV9Action) ;
				}
			}
			else if ( StringUtil.StrCmp(AV9Action, "export") == 0 )
			{
				AV161GXV5 = 1;
				while ( AV161GXV5 <= AV22FlagsCollection.Count )
				{
					this.AV21Flag = AV22FlagsCollection.GetString(AV161GXV5);
					this.AV79OriginalFlag = this.AV21Flag;
					this.AV21Flag = StringUtil.Lower( this.AV21Flag);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( this.AV21Flag)) )
					{
						if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "admin_name", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "admin_name ", ""), " ");
							this.AV10AdminName = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter admin_name: ", "")+this.AV10AdminName);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "admin_pass", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV79OriginalFlag,this.context.GetMessage( "(?i)admin_pass ", ""), " ");
							this.AV11AdminPass = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter admin_pass: ", "")+"********");
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "target", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "target ", ""), " ");
							this.AV123TargetDir = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter target: ", "")+this.AV123TargetDir);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "full_export ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "full_export ", ""), " ");
							AV76FullExport = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter full_export: ", "")+StringUtil.BoolToStr( AV76FullExport));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "exp_users ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "exp_users ", ""), " ");
							AV71ExportUsers = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter exp_users: ", "")+StringUtil.BoolToStr( AV71ExportUsers));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "exp_roles ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "exp_roles ", ""), " ");
							AV70ExportRoles = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter exp_roles: ", "")+StringUtil.BoolToStr( AV70ExportRoles));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "rep_guid ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "rep_guid ", ""), " ");
							this.AV117RepositoryGUID = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter rep_guid: ", "")+this.AV117RepositoryGUID);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "apps ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "apps ", ""), " ");
							this.AV15Apps = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter apps: ", "")+this.AV15Apps);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "roles ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "roles ", ""), " ");
							this.AV66CustomRoles = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter roles: ", "")+this.AV66CustomRoles);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "exp_eve_subscriptions ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "exp_eve_subscriptions ", ""), " ");
							AV148ExportEventSubscriptions = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
							this.context.StatusMessage( this.context.GetMessage( "Parameter exp_eve_subscriptions: ", "")+StringUtil.BoolToStr( AV148ExportEventSubscriptions));
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "pkg_name ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "pkg_name ", ""), " ");
							this.AV81PackageName = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter pkg_name: ", "")+this.AV81PackageName);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "xml_config_file ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "xml_config_file ", ""), " ");
							this.AV124XMLConfigPath = StringUtil.Trim( this.AV31Parameter);
							/* Execute user subroutine: 'LOADPARAMSFROMFILE' */
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
							this.context.StatusMessage( this.context.GetMessage( "Parameter xml_config_file: ", "")+this.AV124XMLConfigPath);
							if (true) break;
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "verbose ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "verbose ", ""), " ");
							this.AV151VerboseParm = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter verbose: ", "")+this.AV151VerboseParm);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "help", "")) )
						{
							this.context.StatusMessage( this.context.GetMessage( "The action ", "")+StringUtil.Trim( this.AV9Action)+this.context.GetMessage( " supports the following flags: ", ""));
							this.context.StatusMessage( this.context.GetMessage( "-admin_name", ""));
							this.context.StatusMessage( this.context.GetMessage( "-admin_pass", ""));
							this.context.StatusMessage( this.context.GetMessage( "-target", ""));
							this.context.StatusMessage( this.context.GetMessage( "-rep_guid", ""));
							this.context.StatusMessage( this.context.GetMessage( "-full_export", ""));
							this.context.StatusMessage( this.context.GetMessage( "-exp_users", ""));
							this.context.StatusMessage( this.context.GetMessage( "-exp_roles", ""));
							this.context.StatusMessage( this.context.GetMessage( "-exp_eve_subscriptions", ""));
							this.context.StatusMessage( this.context.GetMessage( "-apps", ""));
							this.context.StatusMessage( this.context.GetMessage( "-roles", ""));
							this.context.StatusMessage( this.context.GetMessage( "-pkg_name", ""));
							this.context.StatusMessage( this.context.GetMessage( "-xml_config_file", ""));
							this.context.StatusMessage( this.context.GetMessage( "-verbose", ""));
							this.AV27isHelpFlag = true;
							if (true) break;
						}
						else
						{
							this.context.StatusMessage( this.context.GetMessage( "Flag not supported: ", "")+this.AV21Flag);
							this.AV26isError = true;
							if (true) break;
						}
					}
					AV161GXV5 = AV161GXV5+1;
				}
				if ( ( ! this.AV27isHelpFlag ) && ( ! this.AV26isError ) )
				{
					/* Execute user subroutine: 'VALIDATEREQUIREDPARMS' */
					S151 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					// A full export turns on users, roles and event subscriptions. It replaces any
					// -apps value with every application of the repository named by rep_guid, read
					// through cursor P00HB2 in AppGUID order. With applications A and B the list
					// becomes ",A,B", with a leading comma.
					if ( AV76FullExport )
					{
						AV71ExportUsers = true;
						AV70ExportRoles = true;
						AV148ExportEventSubscriptions = true;
						AV15Apps = "";
						/* Using cursor P00HB2 */
						pr_default.execute(0, new Object[] {AV117RepositoryGUID});
						// The loop runs until getStatus reports 101. Each readNext refills the
						// P00HB2 buffers with the next row.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1RepId = P00HB2_A1RepId[0];
							A285RepGUID = P00HB2_A285RepGUID[0];
							A311AppGUID = P00HB2_A311AppGUID[0];
							A131AppId = P00HB2_A131AppId[0];
							A285RepGUID = P00HB2_A285RepGUID[0];
							AV15Apps = AV15Apps+ "," + StringUtil.Trim( A311AppGUID);
							pr_default.readNext(0);
						}
						// Closes the cursor right after the loop, because cleanup's
						// CloseOpenCursors does no closing of its own.
						pr_default.close(0);
					}
					// Export data is written into "<target>/Data". When the export succeeded, it is
					// zipped into "<target>/<pkg_name>.gpkg"; it is then removed the same way as on
					// import.
					AV67DataDir = StringUtil.Trim( AV123TargetDir)+this.context.GetMessage( "/Data", "");
					AV68DataDirectory.Source = AV67DataDir;
					// The Data folder is created before its path is passed to
					// dp_exportgamdatainternal.
					AV68DataDirectory.Create();
					if ( ( StringUtil.StrCmp(AV151VerboseParm, this.context.GetMessage( "true", "")) == 0 ) || ( StringUtil.StrCmp(AV151VerboseParm, this.context.GetMessage( "debug", "")) == 0 ) )
					{
						this.AV29IsVerboseMode = true;
					}
					// Prints only when verbose is "debug". The parameter dump that follows shows
					// the password as asterisks.
					AV152DebugMessage = this.context.GetMessage( "Export_In_Parameters:", "");
					/* Execute user subroutine: 'DEBUG' */
					S121 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV152DebugMessage = this.context.GetMessage( "&AdminName:", "")+AV10AdminName+" - ";
					AV152DebugMessage = AV152DebugMessage+this.context.GetMessage( "&AdminPass:", "")+"********"+" - ";
					AV152DebugMessage = AV152DebugMessage+this.context.GetMessage( "&DataDir:", "")+AV67DataDir+" - ";
					AV152DebugMessage = AV152DebugMessage+this.context.GetMessage( "&ExportUsers:", "")+StringUtil.BoolToStr( AV71ExportUsers)+" - ";
					AV152DebugMessage = AV152DebugMessage+this.context.GetMessage( "&ExportRoles:", "")+StringUtil.BoolToStr( AV70ExportRoles)+" - ";
					AV152DebugMessage = AV152DebugMessage+this.context.GetMessage( "&RepId:", "")+AV117RepositoryGUID+" - ";
					AV152DebugMessage = AV152DebugMessage+this.context.GetMessage( "&Apps:", "")+AV15Apps+" - ";
					AV152DebugMessage = AV152DebugMessage+this.context.GetMessage( "&CustomRoles:", "")+AV66CustomRoles+" - ";
					AV152DebugMessage = AV152DebugMessage+this.context.GetMessage( "&IsVerboseMode:", "")+StringUtil.BoolToStr( AV29IsVerboseMode);
					/* Execute user subroutine: 'DEBUG' */
					S121 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					new dp_exportgamdatainternal(context ).execute(  AV10AdminName,  AV11AdminPass,  AV67DataDir,  AV71ExportUsers,  AV70ExportRoles,  AV117RepositoryGUID,  AV15Apps,  AV66CustomRoles,  AV148ExportEventSubscriptions,  AV29IsVerboseMode) ;
					// For example, target "out" and pkg_name "pkg" give "out/pkg.gpkg". Both
					// values come from lowercased flags unless they were read from the settings
					// file.
					AV80PackageFilePath = StringUtil.Trim( AV123TargetDir)+"/"+StringUtil.Trim( AV81PackageName)+this.context.GetMessage( ".gpkg", "");
					if ( GXRuntime.ExitCode == 0 )
					{
						new zipdirectory(context ).execute(  AV67DataDir,  AV80PackageFilePath) ;
					}
					// The Data folder's top-level files, and then the folder itself, are removed
					// even when the zip step was skipped.
					AV164GXV7 = 1;
					AV163GXV6 = AV68DataDirectory.GetFiles("");
					while ( AV164GXV7 <= AV163GXV6.ItemCount )
					{
						this.AV61auxFile = AV163GXV6.Item(AV164GXV7);
						this.AV61auxFile.Delete();
						AV164GXV7 = AV164GXV7+1;
					}
					AV68DataDirectory.Delete();
				}
			}
			else if ( StringUtil.StrCmp(AV9Action, "updateconnectionfile") == 0 )
			{
				AV165GXV8 = 1;
				while ( AV165GXV8 <= AV22FlagsCollection.Count )
				{
					this.AV21Flag = AV22FlagsCollection.GetString(AV165GXV8);
					// Copy of the flag as typed. It is used for the password and for the
					// connections value.
					this.AV149FlagWithCase = this.AV21Flag;
					this.AV21Flag = StringUtil.Lower( this.AV21Flag);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( this.AV21Flag)) )
					{
						if ( StringUtil.StartsWith( this.AV21Flag, "admin_name") )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,"admin_name ", " ");
							this.AV10AdminName = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( "Parameter admin_name: "+this.AV10AdminName);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "admin_pass", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV149FlagWithCase,"(?i)admin_pass ", " ");
							this.AV11AdminPass = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( "Parameter admin_pass: "+"********");
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, "target") )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,"target ", " ");
							this.AV123TargetDir = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( "Parameter target: "+this.AV123TargetDir);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, "connections ") )
						{
							// The character-class pattern removes the keyword in any case, while
							// the repository and connection names keep their case.
							this.AV31Parameter = GxRegex.Replace(this.AV149FlagWithCase,"[Cc][Oo][Nn][Nn][Ee][Cc][Tt][Ii][Oo][Nn][Ss] ", " ");
							this.AV64RepoConns = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter connections: ", "")+this.AV64RepoConns);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, "xml_config_file ") )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,"xml_config_file ", " ");
							this.AV124XMLConfigPath = StringUtil.Trim( this.AV31Parameter);
							/* Execute user subroutine: 'LOADPARAMSFROMFILE' */
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
							this.context.StatusMessage( "Parameter xml_config_file: "+this.AV124XMLConfigPath);
							if (true) break;
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "help", "")) )
						{
							this.context.StatusMessage( "The action "+StringUtil.Trim( this.AV9Action)+" supports the following flags: ");
							this.context.StatusMessage( "-admin_name");
							this.context.StatusMessage( this.context.GetMessage( "-admin_pass", ""));
							this.context.StatusMessage( this.context.GetMessage( "-target", ""));
							this.context.StatusMessage( this.context.GetMessage( "-connections", ""));
							this.context.StatusMessage( this.context.GetMessage( "-xml_config_file", ""));
							this.AV27isHelpFlag = true;
							if (true) break;
						}
					}
					AV165GXV8 = AV165GXV8+1;
				}
				if ( ( ! this.AV27isHelpFlag ) && ( ! this.AV26isError ) )
				{
					// Builds a mode 2 request with the admin credentials, one target directory,
					// and one filter per repository and connection pair.
					AV63ConnectionFileInputSDT = new SdtDP_WWConnectionFileInputSDT(context);
					AV63ConnectionFileInputSDT.gxTpr_Mode = 2;
					AV63ConnectionFileInputSDT.gxTpr_Adminusername = AV10AdminName;
					AV63ConnectionFileInputSDT.gxTpr_Adminuserpass = AV11AdminPass;
					AV63ConnectionFileInputSDT.gxTpr_Targetdirectories.Add(AV123TargetDir, 0);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64RepoConns)) )
					{
						// For example, "RepoA,ConnX;RepoB,ConnY" splits into two pairs, giving
						// filters RepoA/ConnX and RepoB/ConnY. In each pair, the first item is the
						// repository and the second is the connection name.
						AV119RepoConnsColl = GxRegex.Split(AV64RepoConns,";");
						AV166GXV9 = 1;
						while ( AV166GXV9 <= AV119RepoConnsColl.Count )
						{
							AV118RepoConn = AV119RepoConnsColl.GetString(AV166GXV9);
							AV121RepositoryAndConnectionName = GxRegex.Split(AV118RepoConn,",");
							AV75Filter = new SdtDP_WWConnectionFileInputSDT_Filter(context);
							AV75Filter.gxTpr_Repository = AV121RepositoryAndConnectionName.GetString(1);
							AV75Filter.gxTpr_Connectionname = AV121RepositoryAndConnectionName.GetString(2);
							AV63ConnectionFileInputSDT.gxTpr_Filters.Add(AV75Filter, 0);
							AV166GXV9 = AV166GXV9+1;
						}
						// The request goes in as JSON and the result comes back through out. A
						// non-zero status code prints the code and the errors, and the action then
						// ends through cleanup.
						new dp_wwconnectionfileinternal(context ).execute(  AV63ConnectionFileInputSDT.ToJSonString(false, true), out  AV122Result) ;
						if ( AV122Result.gxTpr_Status.gxTpr_Code != 0 )
						{
							this.context.StatusMessage( this.context.GetMessage( "Error updating connection file", ""));
							this.context.StatusMessage( this.context.GetMessage( "Error code:", "")+AV122Result.gxTpr_Status.gxTpr_Code);
							this.context.StatusMessage( this.context.GetMessage( "Error messages:", "")+AV122Result.gxTpr_Status.gxTpr_Errors.ToJSonString(false));
						}
					}
					else
					{
						// An empty -connections value prints this message and skips the call.
						this.context.StatusMessage( this.context.GetMessage( "Error: Flag -connections must not be empty", ""));
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9Action, "getconnections") == 0 )
			{
				AV167GXV10 = 1;
				while ( AV167GXV10 <= AV22FlagsCollection.Count )
				{
					this.AV21Flag = AV22FlagsCollection.GetString(AV167GXV10);
					this.AV79OriginalFlag = this.AV21Flag;
					this.AV21Flag = StringUtil.Lower( this.AV21Flag);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( this.AV21Flag)) )
					{
						if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "admin_name", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "admin_name ", ""), " ");
							this.AV10AdminName = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter admin_name: ", "")+this.AV10AdminName);
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "admin_pass", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV79OriginalFlag,this.context.GetMessage( "(?i)admin_pass ", ""), " ");
							this.AV11AdminPass = StringUtil.Trim( this.AV31Parameter);
							this.context.StatusMessage( this.context.GetMessage( "Parameter admin_pass: ", "")+"********");
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "xml_config_file ", "")) )
						{
							this.AV31Parameter = GxRegex.Replace(this.AV21Flag,this.context.GetMessage( "xml_config_file ", ""), " ");
							this.AV124XMLConfigPath = StringUtil.Trim( this.AV31Parameter);
							/* Execute user subroutine: 'LOADPARAMSFROMFILE' */
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
							this.context.StatusMessage( this.context.GetMessage( "Parameter xml_config_file: ", "")+this.AV124XMLConfigPath);
							if (true) break;
						}
						else if ( StringUtil.StartsWith( this.AV21Flag, this.context.GetMessage( "help", "")) )
						{
							this.context.StatusMessage( this.context.GetMessage( "The action ", "")+StringUtil.Trim( this.AV9Action)+this.context.GetMessage( " supports the following flags: ", ""));
							this.context.StatusMessage( this.context.GetMessage( "-admin_name", ""));
							this.context.StatusMessage( this.context.GetMessage( "-admin_pass", ""));
							this.context.StatusMessage( this.context.GetMessage( "-xml_config_file", ""));
							this.AV27isHelpFlag = true;
							if (true) break;
						}
					}
					AV167GXV10 = AV167GXV10+1;
				}
				if ( ( ! this.AV27isHelpFlag ) && ( ! this.AV26isError ) )
				{
					AV63ConnectionFileInputSDT = new SdtDP_WWConnectionFileInputSDT(context);
					// A mode 3 request carries only the admin credentials. On status code 0, S141
					// prints the repositories and connections from AV122Result.
					AV63ConnectionFileInputSDT.gxTpr_Mode = 3;
					AV63ConnectionFileInputSDT.gxTpr_Adminusername = AV10AdminName;
					AV63ConnectionFileInputSDT.gxTpr_Adminuserpass = AV11AdminPass;
					new dp_wwconnectionfileinternal(context ).execute(  AV63ConnectionFileInputSDT.ToJSonString(false, true), out  AV122Result) ;
					if ( AV122Result.gxTpr_Status.gxTpr_Code == 0 )
					{
						/* Execute user subroutine: 'OUTPUTCONNECTIONSINFO' */
						S141 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
					else
					{
						this.context.StatusMessage( this.context.GetMessage( "Error getting connections", ""));
						this.context.StatusMessage( this.context.GetMessage( "Error code:", "")+AV122Result.gxTpr_Status.gxTpr_Code);
						this.context.StatusMessage( this.context.GetMessage( "Error messages:", "")+AV122Result.gxTpr_Status.gxTpr_Errors.ToJSonString(false));
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9Action, "generatexml") == 0 )
			{
				// Passes the literal "export" and reads no flags for this action.
				new dp_printcmdlinexmlexample(context ).execute(  "export") ;
			}
			else if ( StringUtil.StrCmp(AV9Action, "help") == 0 )
			{
				this.context.StatusMessage( this.context.GetMessage( "The tool supports the following actions: ", ""));
				this.context.StatusMessage( "-import");
				this.context.StatusMessage( "-initialize");
				this.context.StatusMessage( "-upgradegam");
				this.context.StatusMessage( "-export");
				this.context.StatusMessage( "-getconnections");
				this.context.StatusMessage( "-updateconnectionfile");
				this.context.StatusMessage( "-generatexml");
				this.context.StatusMessage( "-xml_config_file");
			}
			else
			{
				// Also reached with an empty action when a settings file given as the first
				// argument could not be parsed, since S111 then leaves AV9Action unset.
				this.context.StatusMessage( this.context.GetMessage( "Action not supported: ", "")+this.AV9Action);
			}
			// Single exit point for every path that did not return early.
			this.cleanup();
		}

		/// <summary>
		/// Loads options from the XML settings file named by AV124XMLConfigPath into the same
		/// fields the command-line flags fill. ProcessType chooses between import and export
		/// settings. General settings apply to every action. It clears returnInSub on entry, and it
		/// reads the file only while AV140isDP_ParmsLoaded is false.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADPARAMSFROMFILE' Routine */
			returnInSub = false;
			AV152DebugMessage = this.context.GetMessage( "Start - Load parameters from file", "");
			/* Execute user subroutine: 'DEBUG' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( ! AV140isDP_ParmsLoaded )
			{
				// FromXml receives the text that ReadRawXML returns after one Read.
				AV142XMLReader.Open(AV124XMLConfigPath);
				AV142XMLReader.Read();
				AV141XmlString = AV142XMLReader.ReadRawXML();
				AV142XMLReader.Close();
				// Rewrites every standalone "true" or "false" in any case, such as True or FALSE,
				// to lowercase before FromXml. This also changes those words inside names, paths
				// or passwords in the file.
				AV141XmlString = GxRegex.Replace(AV141XmlString,this.context.GetMessage( "\\b[Tt][Rr][Uu][Ee]\\b", ""), this.context.GetMessage( "true", ""));
				AV141XmlString = GxRegex.Replace(AV141XmlString,this.context.GetMessage( "\\b[Ff][Aa][Ll][Ss][Ee]\\b", ""), this.context.GetMessage( "false", ""));
				// The debug copy masks the content of every element whose name ends in "pass", in
				// any case, when the closing tag matches. For example,
				// <AdminUserPass>x</AdminUserPass> becomes
				// <AdminUserPass>********</AdminUserPass>.
				this.AV152DebugMessage = this.context.GetMessage( "&XmlString: ", "")+GxRegex.Replace(this.AV141XmlString,"(?i)(<(\\w*pass)>)[^<]*(</\\2>)", "$1********$3");
				/* Execute user subroutine: 'DEBUG' */
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// FromXml reports problems into AV153Messages. On failure, no field below is set.
				AV28isOk = AV69DP_Parms.FromXml(AV141XmlString, AV153Messages, "", "");
				if ( AV28isOk )
				{
					this.AV9Action = StringUtil.Lower( StringUtil.Trim( this.AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Processtype));
					AV10AdminName = this.AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Gamadminname;
					AV11AdminPass = this.AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Gamadminpass;
					AV33pConnectionGamFilePath = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Connectiongamfilepath;
					AV151VerboseParm = StringUtil.Trim( StringUtil.Lower( this.AV69DP_Parms.gxTpr_Generalsettings.gxTpr_Verbose));
					// An empty ConnectionGAMFilePath falls back to "./connection.gam", so the
					// requirement in S151 is always met for a loaded file.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV33pConnectionGamFilePath), "") == 0 )
					{
						AV33pConnectionGamFilePath = "./connection.gam";
					}
					if ( StringUtil.StrCmp(AV9Action, "import") == 0 )
					{
						AV34pPackageFilePath = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Packagefilepath;
						// ImportRepositoryAction chooses the repository GUID source. "createnew"
						// takes the GUID from the new-repository settings and "update" takes
						// RepositoryGUID. Any other value sets AV26isError.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importrepositoryaction)), "createnew") == 0 )
						{
							AV19CreateNewRepository = true;
							AV42UsedRepositoryGUID = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Guid;
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importrepositoryaction)), "update") == 0 )
						{
							AV38UpdateRepository = true;
							AV42UsedRepositoryGUID = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Repositoryguid;
						}
						else
						{
							this.context.StatusMessage( this.context.GetMessage( "Invalid parameter: ", "")+this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importrepositoryaction+this.context.GetMessage( " in flag ImportRepositoryAction // Avaiable options >> [createnew / update]", ""));
							this.AV26isError = true;
						}
						// Full import turns on policies, users, roles, authentication types, event
						// subscriptions and all applications. Any other ImportType takes each of
						// these from its own setting.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importtype)), "full") == 0 )
						{
							AV40UpdateSecurityPolicy = true;
							AV41UpdateUser = true;
							AV39UpdateRoles = true;
							AV24ImportApps = "full";
							AV37UpdateAuthenticationTypes = true;
							AV150UpdateEventSubscriptions = true;
						}
						else
						{
							AV40UpdateSecurityPolicy = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importsecuritypolicies;
							AV41UpdateUser = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importusers;
							AV39UpdateRoles = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importroles;
							AV37UpdateAuthenticationTypes = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importauthenticationtypes;
							AV24ImportApps = StringUtil.Trim( StringUtil.Lower( this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importappsaction));
							AV150UpdateEventSubscriptions = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importeventsubscriptions;
						}
						// Connections and the new-repository values are read for every import
						// type.
						AV77ImportConnections = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Importconnections;
						AV50RepoCreate_Name = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Name;
						AV44RepoCreate_Namespace = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Namespace;
						AV46RepoCreate_AdminName = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Adminusername;
						AV47RepoCreate_AdminPass = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Adminuserpass;
						AV48RepoCreate_ConnUsrName = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Connectionusername;
						AV49RepoCreate_ConnUsrPass = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Connectionuserpass;
						AV12AdminRoleGUID = this.AV69DP_Parms.gxTpr_Importsettings.gxTpr_Newrepositorysettings.gxTpr_Administratorroleguid;
						// An empty ImportAppsAction becomes "custom" when the Applications list
						// has entries. With an empty list it is an error.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV24ImportApps), "") == 0 )
						{
							if ( AV69DP_Parms.gxTpr_Importsettings.gxTpr_Applications.Count > 0 )
							{
								this.AV24ImportApps = "custom";
							}
							else
							{
								this.context.StatusMessage( this.context.GetMessage( "ERROR: Parameter ImportAppsAction is empty // Avaiable options >> [full / custom / none]", ""));
								this.AV26isError = true;
							}
						}
						else if ( ( StringUtil.StrCmp(AV24ImportApps, "full") != 0 ) && ( StringUtil.StrCmp(AV24ImportApps, "custom") != 0 ) && ( StringUtil.StrCmp(AV24ImportApps, "none") != 0 ) )
						{
							this.context.StatusMessage( this.context.GetMessage( "Invalid parameter: ", "")+this.AV24ImportApps+this.context.GetMessage( " in flag -imp_apps // Avaiable options >> [full / custom / none]", ""));
							this.AV26isError = true;
						}
						if ( StringUtil.StrCmp(AV24ImportApps, this.context.GetMessage( "custom", "")) == 0 )
						{
							AV60AppsDetails = "";
							AV168GXV11 = 1;
							while ( AV168GXV11 <= AV69DP_Parms.gxTpr_Importsettings.gxTpr_Applications.Count )
							{
								AV55CustomApp = AV69DP_Parms.gxTpr_Importsettings.gxTpr_Applications.Item(AV168GXV11);
								// Builds the same format as -imp_apps_details but with a leading
								// ";". For example, apps g1 (permissions on) and g2 (off) give
								// ";g1,true;g2,false", assuming BoolToStr writes true and false.
								AV60AppsDetails = AV60AppsDetails+";"+AV55CustomApp.gxTpr_Id+","+StringUtil.BoolToStr( AV55CustomApp.gxTpr_Importpermissions);
								AV168GXV11 = AV168GXV11+1;
							}
						}
					}
					else if ( StringUtil.StrCmp(AV9Action, "export") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( this.AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exporttype)), "full") == 0 )
						{
							AV76FullExport = true;
						}
						// The export's PackageFilePath is used as the target directory. The .gpkg
						// file name comes from PackageName.
						AV123TargetDir = this.AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Packagefilepath;
						AV81PackageName = this.AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Packagename;
						AV117RepositoryGUID = this.AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Repositoryguid;
						AV70ExportRoles = this.AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exportroles;
						AV71ExportUsers = this.AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exportusers;
						AV148ExportEventSubscriptions = this.AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Exporteventsubscriptions;
						// Custom roles are passed on as JSON only when at least one role GUID is
						// listed.
						if ( AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Customroles.gxTpr_Roleguid.Count > 0 )
						{
							AV66CustomRoles = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Customroles.ToJSonString(false, true);
						}
						AV15Apps = "";
						AV169GXV12 = 1;
						while ( AV169GXV12 <= AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Applications.gxTpr_Appid.Count )
						{
							AV65CustomAppGUID = AV69DP_Parms.gxTpr_Exportsettings.gxTpr_Applications.gxTpr_Appid.GetString(AV169GXV12);
							// Same leading-comma list as the full export, for example ",a,b".
							AV15Apps = AV15Apps+ "," + StringUtil.Trim( AV65CustomAppGUID);
							AV169GXV12 = AV169GXV12+1;
						}
					}
				}
				else
				{
					// The fields keep their previous values. When the file was the first argument,
					// AV9Action stays empty and dispatch reports the action as not supported.
					this.context.StatusMessage( this.context.GetMessage( "ERROR: XML file could not be read: ", "")+AV153Messages.ToJSonString(false));
				}
			}
			// The parsed parameters are logged as XML, with the passwords masked.
			this.AV152DebugMessage = this.context.GetMessage( "XML: ", "")+GxRegex.Replace(AV69DP_Parms.ToXml(false, true, "", ""),"(?i)(<(\\w*pass)>)[^<]*(</\\2>)", "$1********$3");
			/* Execute user subroutine: 'DEBUG' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			this.AV152DebugMessage = this.context.GetMessage( "End - Load parameters from file", "");
			/* Execute user subroutine: 'DEBUG' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Turns AV24ImportApps and AV60AppsDetails into the application JSON that the import takes
		/// in AV15Apps. full maps to type "A", none to "N", and custom to "C" with one entry per
		/// listed application. A custom import with no details prints a message and sets
		/// returnInSub, which stops the run.
		/// </summary>
		protected void S131( )
		{
			/* 'PROCESSAPPS' Routine */
			returnInSub = false;
			this.AV152DebugMessage = this.context.GetMessage( "Start - Process Applications", "");
			/* Execute user subroutine: 'DEBUG' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			this.AV53ImportAppsSDT = new SdtDP_AppsToImportSDT(context);
			if ( StringUtil.StrCmp(AV24ImportApps, this.context.GetMessage( "full", "")) == 0 )
			{
				this.AV53ImportAppsSDT.gxTpr_Importtype = "A";
			}
			else if ( StringUtil.StrCmp(AV24ImportApps, this.context.GetMessage( "none", "")) == 0 )
			{
				this.AV53ImportAppsSDT.gxTpr_Importtype = "N";
			}
			else if ( StringUtil.StrCmp(AV24ImportApps, this.context.GetMessage( "custom", "")) == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV60AppsDetails), "") == 0 )
				{
					this.context.StatusMessage( this.context.GetMessage( "The list of application GUIDs must be inserted as the result of using flag -imp_apps=custom.", ""));
					returnInSub = true;
					if (true) return;
				}
				// For example, ";g1,true;g2,false" splits into "", "g1,true" and "g2,false". The
				// empty first piece from S111's leading ";" is skipped by the check below.
				AV58AppDetails = GxRegex.Split(AV60AppsDetails,";");
				AV170GXV13 = 1;
				while ( AV170GXV13 <= AV58AppDetails.Count )
				{
					AV57AppDetail = AV58AppDetails.GetString(AV170GXV13);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57AppDetail)) )
					{
						AV59ApplicationAndPermission = GxRegex.Split(AV57AppDetail,",");
						AV20CustomImportType = new SdtDP_AppsToImportSDT_App(context);
						AV20CustomImportType.gxTpr_Guid = AV59ApplicationAndPermission.GetString(1);
						this.AV31Parameter = AV59ApplicationAndPermission.GetString(2);
						// The second item of each pair sets whether that application's permissions
						// are imported. Every listed application is also marked for update.
						AV20CustomImportType.gxTpr_Importpermissions = BooleanUtil.Val( StringUtil.Trim( this.AV31Parameter));
						AV20CustomImportType.gxTpr_Updateapplication = true;
						AV53ImportAppsSDT.gxTpr_Customimporttype.Add(AV20CustomImportType, 0);
					}
					AV170GXV13 = AV170GXV13+1;
				}
				AV53ImportAppsSDT.gxTpr_Importtype = "C";
			}
			// Replaces AV15Apps with the JSON. An import therefore never passes an -apps value to
			// dp_importgamdatainternal.
			AV15Apps = AV53ImportAppsSDT.ToJSonString(false, true);
			this.AV152DebugMessage = this.context.GetMessage( "End - Process Applications", "");
			/* Execute user subroutine: 'DEBUG' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Prints each repository in AV122Result with its name and GUID, and under it each
		/// connection with its name and type, separated by blank lines. It ends with a success
		/// line. It reads only fields set by the getconnections call.
		/// </summary>
		protected void S141( )
		{
			/* 'OUTPUTCONNECTIONSINFO' Routine */
			returnInSub = false;
			this.context.StatusMessage( " ");
			this.context.StatusMessage( " ");
			this.context.StatusMessage( this.context.GetMessage( "Repository Connections: ", ""));
			this.context.StatusMessage( " ");
			AV171GXV14 = 1;
			while ( AV171GXV14 <= AV122Result.gxTpr_Repconnections.Count )
			{
				AV143RepConnection = AV122Result.gxTpr_Repconnections.Item(AV171GXV14);
				this.context.StatusMessage( this.context.GetMessage( "Repository-> Name: ", "")+StringUtil.Trim( AV143RepConnection.gxTpr_Repositoryname)+this.context.GetMessage( " / GUID: ", "")+StringUtil.Trim( AV143RepConnection.gxTpr_Repository));
				this.context.StatusMessage( this.context.GetMessage( "Connections: ", ""));
				AV172GXV15 = 1;
				while ( AV172GXV15 <= AV143RepConnection.gxTpr_Connections.Count )
				{
					AV144Connection = AV143RepConnection.gxTpr_Connections.Item(AV172GXV15);
					this.context.StatusMessage( this.context.GetMessage( "\tName: ", "")+StringUtil.Trim( AV144Connection.gxTpr_Connectionname)+this.context.GetMessage( " / Type: ", "")+StringUtil.Trim( AV144Connection.gxTpr_Connectiontype));
					AV172GXV15 = AV172GXV15+1;
				}
				this.context.StatusMessage( " ");
				AV171GXV14 = AV171GXV14+1;
			}
			this.context.StatusMessage( this.context.GetMessage( ">>> Success", ""));
		}

		/// <summary>
		/// Checks the values the action needs and copies the new-repository values into
		/// AV35RepositoryCreate. For import, it needs the package path and the connection file
		/// path. When creating a repository, it also needs the namespace, name, admin name and
		/// password, connection user name and password, and admin role GUID. For export, it needs
		/// rep_guid, pkg_name and target. A missing value prints a message and sets returnInSub.
		/// </summary>
		protected void S151( )
		{
			/* 'VALIDATEREQUIREDPARMS' Routine */
			returnInSub = false;
			AV152DebugMessage = this.context.GetMessage( "Start - Validating required flags", "");
			/* Execute user subroutine: 'DEBUG' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Each failed check overwrites AV45FlagError. With several missing values, only the
			// message of the last check in this order is printed.
			AV45FlagError = "";
			if ( StringUtil.StrCmp(AV9Action, "import") == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV34pPackageFilePath), "") == 0 )
				{
					AV45FlagError = this.context.GetMessage( "Flag file_path_package is required", "");
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV33pConnectionGamFilePath), "") == 0 )
				{
					AV45FlagError = this.context.GetMessage( "Flag connection_gam_file_path is required", "");
				}
				if ( AV19CreateNewRepository )
				{
					AV152DebugMessage = this.context.GetMessage( "Validating new repo required flags... ", "");
					/* Execute user subroutine: 'DEBUG' */
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV44RepoCreate_Namespace), "") != 0 )
					{
						// Only non-empty values are copied into the body, so a missing one leaves
						// that property unset as well as recording the error.
						AV35RepositoryCreate.gxTpr_Namespace = AV44RepoCreate_Namespace;
					}
					else
					{
						AV45FlagError = this.context.GetMessage( "Flag -new_rep_namespace is required as -new_rep_create is true", "");
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV50RepoCreate_Name), "") != 0 )
					{
						AV35RepositoryCreate.gxTpr_Name = AV50RepoCreate_Name;
					}
					else
					{
						AV45FlagError = this.context.GetMessage( "Flag -new_rep_name_prop is required as -new_rep_create is  true", "");
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV46RepoCreate_AdminName), "") != 0 )
					{
						AV35RepositoryCreate.gxTpr_Administratorusername = AV46RepoCreate_AdminName;
					}
					else
					{
						AV45FlagError = this.context.GetMessage( "Flag -new_rep_admin_name is required as -new_rep_create is true", "");
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV47RepoCreate_AdminPass), "") != 0 )
					{
						AV35RepositoryCreate.gxTpr_Administratoruserpassword = AV47RepoCreate_AdminPass;
					}
					else
					{
						AV45FlagError = this.context.GetMessage( "Flag -new_rep_admin_pass is required as -new_rep_create is true", "");
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV48RepoCreate_ConnUsrName), "") != 0 )
					{
						AV35RepositoryCreate.gxTpr_Connectionusername = AV48RepoCreate_ConnUsrName;
					}
					else
					{
						AV45FlagError = this.context.GetMessage( "Flag -new_rep_conn_usr_name is required as -new_rep_create is true", "");
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV49RepoCreate_ConnUsrPass), "") != 0 )
					{
						AV35RepositoryCreate.gxTpr_Connectionuserpassword = AV49RepoCreate_ConnUsrPass;
					}
					else
					{
						AV45FlagError = this.context.GetMessage( "Flag -new_rep_conn_usr_pass is required as -new_rep_create is true", "");
					}
					// The admin role GUID is checked here but not placed in the body. It reaches
					// the import as its own argument.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV12AdminRoleGUID), "") == 0 )
					{
						AV45FlagError = this.context.GetMessage( "Flag -admin_role_guid is required as -new_rep_create is true", "");
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9Action, "export") == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV117RepositoryGUID), "") == 0 )
				{
					AV45FlagError = this.context.GetMessage( "Flag -rep_guid is required", "");
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV81PackageName), "") == 0 )
				{
					AV45FlagError = this.context.GetMessage( "Flag -pkg_name is required", "");
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV123TargetDir), "") == 0 )
				{
					AV45FlagError = this.context.GetMessage( "Flag -target is required", "");
				}
			}
			// returnInSub is set after the DEBUG call because S121 clears it on entry. Setting it
			// before that call would be lost.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45FlagError)) )
			{
				this.context.StatusMessage( StringUtil.Trim( AV45FlagError));
				AV152DebugMessage = this.context.GetMessage( "End - Validating required flags", "");
				/* Execute user subroutine: 'DEBUG' */
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				returnInSub = true;
				if (true) return;
			}
			else
			{
				AV152DebugMessage = this.context.GetMessage( "End - Validating required flags", "");
				/* Execute user subroutine: 'DEBUG' */
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Prints AV152DebugMessage with a "[DEBUG] - " prefix only when the verbose value is
		/// exactly "debug". It clears returnInSub on entry, so its callers' checks after it see
		/// false.
		/// </summary>
		protected void S121( )
		{
			/* 'DEBUG' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV151VerboseParm, this.context.GetMessage( "debug", "")) == 0 )
			{
				this.context.StatusMessage( this.context.GetMessage( "[DEBUG] - ", "")+AV152DebugMessage);
			}
		}

		/// <summary>
		/// Ends every run. It calls CloseOpenCursors, closes connections only when this object
		/// created its own context, and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every string, collection and working object field a fresh value before each run.
		/// It leaves the Parm fields that execute just filled unchanged. The boolean option fields
		/// are not set here; executePrivate sets the defaults it needs.
		/// </summary>
		public override void initialize( )
		{
			AV25InputFlags = "";
			AV22FlagsCollection = new GxSimpleCollection<string>();
			AV42UsedRepositoryGUID = "";
			AV24ImportApps = "";
			AV124XMLConfigPath = "";
			AV9Action = "";
			AV21Flag = "";
			AV79OriginalFlag = "";
			AV31Parameter = "";
			AV34pPackageFilePath = "";
			AV50RepoCreate_Name = "";
			AV44RepoCreate_Namespace = "";
			AV46RepoCreate_AdminName = "";
			AV47RepoCreate_AdminPass = "";
			AV48RepoCreate_ConnUsrName = "";
			AV49RepoCreate_ConnUsrPass = "";
			AV60AppsDetails = "";
			AV151VerboseParm = "";
			AV12AdminRoleGUID = "";
			AV10AdminName = "";
			AV11AdminPass = "";
			AV33pConnectionGamFilePath = "";
			AV35RepositoryCreate = new SdtRepositoryCreateSDT(context);
			AV36RepositoryCreateJson = "";
			AV152DebugMessage = "";
			AV145OperativeSystem = "";
			AV147RegEx = "";
			AV146RegEx2 = "";
			AV156PathSeparator = "";
			AV155OriFilePath = "";
			AV78matches = new GxUnknownObjectCollection();
			AV73FileName = "";
			AV74FilePath = "";
			AV32pCompVar_Apps = "";
			AV8FinalGamVersion = "";
			AV15Apps = "";
			AV30Keys = "";
			// Directory and file objects are created against the context's physical path. Their
			// Source is set later, to the Data folder or to the parameters file.
			AV68DataDirectory = new GxDirectory(context.GetPhysicalPath());
			AV158GXV2 = new GxFileCollection();
			AV61auxFile = new GxFile(context.GetPhysicalPath());
			AV72File = new GxFile(context.GetPhysicalPath());
			AV123TargetDir = "";
			AV117RepositoryGUID = "";
			AV66CustomRoles = "";
			AV81PackageName = "";
			scmdbuf = "";
			// Single-slot buffers shared with the cursor provider below. getResults writes each
			// fetched row into index 0.
			P00HB2_A1RepId = new int[1] ;
			P00HB2_A285RepGUID = new string[] {""} ;
			P00HB2_A311AppGUID = new string[] {""} ;
			P00HB2_A131AppId = new long[1] ;
			A285RepGUID = "";
			A311AppGUID = "";
			AV67DataDir = "";
			AV80PackageFilePath = "";
			AV163GXV6 = new GxFileCollection();
			AV149FlagWithCase = "";
			AV64RepoConns = "";
			AV63ConnectionFileInputSDT = new SdtDP_WWConnectionFileInputSDT(context);
			AV119RepoConnsColl = new GxSimpleCollection<string>();
			AV118RepoConn = "";
			AV121RepositoryAndConnectionName = new GxSimpleCollection<string>();
			AV75Filter = new SdtDP_WWConnectionFileInputSDT_Filter(context);
			AV122Result = new SdtDP_WWConnectionFileOutputSDT(context);
			AV142XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV141XmlString = "";
			AV153Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV69DP_Parms = new SdtDP_Parms(context);
			AV55CustomApp = new SdtDP_Parms_ImportSettings_Application(context);
			AV65CustomAppGUID = "";
			AV53ImportAppsSDT = new SdtDP_AppsToImportSDT(context);
			AV58AppDetails = new GxSimpleCollection<string>();
			AV57AppDetail = "";
			AV59ApplicationAndPermission = new GxSimpleCollection<string>();
			AV20CustomImportType = new SdtDP_AppsToImportSDT_App(context);
			AV143RepConnection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem(context);
			AV144Connection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection(context);
			AV45FlagError = "";
			// Created last so that the buffer arrays above already exist. The one inner array
			// lists the buffers for cursor 0, in column order.
			pr_default = new DataStoreProvider(context, new agamdeploytool__default(),
				new Object[][] {
					new Object[] {
					P00HB2_A1RepId, P00HB2_A285RepGUID, P00HB2_A311AppGUID, P00HB2_A131AppId
					}
				}
			);
		}

	}

	/// <summary>
	/// Cursor definitions for this tool's data access. Cursor 0, P00HB2, lists the applications of
	/// one repository. getResults copies each row's four columns into the buffers registered in
	/// initialize.
	/// </summary>
	public class agamdeploytool__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The definitions are built before the cursor array is returned. Index 0 here is the
			// cursor number that pr_default.execute(0, ...) uses.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built on first use only. Later calls find def already set.
			if ( def == null )
			{
				Object[] prmP00HB2;
				prmP00HB2 = new Object[] {
					new ParDef("AV117RepositoryGUID",GXType.VarChar,40,0)
				};
				// Joins gam.Application to gam.Repository on RepId and keeps the rows whose
				// RepGUID equals the parameter. The parameter is a VarChar of length 40 bound from
				// AV117RepositoryGUID. Rows are sorted by AppGUID, so the application list comes
				// out in GUID order.
				def= new CursorDef[] {
					new CursorDef("P00HB2", "SELECT T1.RepId, T2.RepGUID, T1.AppGUID, T1.AppId FROM (gam.Application T1 INNER JOIN gam.Repository T2 ON T2.RepId = T1.RepId) WHERE T2.RepGUID = ( :AV117RepositoryGUID) ORDER BY T1.AppGUID ",false, GxErrorMask.GX_NOMASK, false, this,prmP00HB2,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers for the given cursor number. Only cursor 0 is
		/// handled here.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The column positions follow the SELECT list: RepId as int, RepGUID and AppGUID
				// as strings of length 40, and AppId as long.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
			}
		}
	}

}
