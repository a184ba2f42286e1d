/*
 * Models the tool's configuration as a tree of GxUserType objects: a root with general, import and
 * export sections, each section a class of its own whose GxItem attributes name the elements its
 * properties map to. The import section nests the settings of a repository to create and a list of
 * applications. The export section nests two wrappers, each around a plain string list. The export
 * procedure fills a CustomRoles wrapper from JSON text and keeps only the roles whose GUIDs appear
 * in that list.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// The settings of one run of agamdeploytool, as the file of -xml_config_file holds them.
	/// </summary>
	public class SdtDP_Parms : GxUserType
	{
		public SdtDP_Parms( IGxContext context ) : base(context)
		{
		}

		[GxItem("GeneralSettings")]
		public SdtDP_Parms_GeneralSettings gxTpr_Generalsettings { get; set; }

		[GxItem("ImportSettings")]
		public SdtDP_Parms_ImportSettings gxTpr_Importsettings { get; set; }

		[GxItem("ExportSettings")]
		public SdtDP_Parms_ExportSettings gxTpr_Exportsettings { get; set; }
	}

	/// <summary>
	/// Verbose is held here as text, while the export procedure takes its verbose switch as a bool,
	/// so whoever passes it on has to convert it.
	/// </summary>
	public class SdtDP_Parms_GeneralSettings : GxUserType
	{
		public SdtDP_Parms_GeneralSettings( IGxContext context ) : base(context)
		{
		}

		[GxItem("ProcessType")]
		public string gxTpr_Processtype { get; set; }

		[GxItem("GamAdminName")]
		public string gxTpr_Gamadminname { get; set; }

		[GxItem("GamAdminPass")]
		public string gxTpr_Gamadminpass { get; set; }

		[GxItem("Verbose")]
		public string gxTpr_Verbose { get; set; }
	}

	public class SdtDP_Parms_ImportSettings : GxUserType
	{
		public SdtDP_Parms_ImportSettings( IGxContext context ) : base(context)
		{
		}

		[GxItem("PackageFilePath")]
		public string gxTpr_Packagefilepath { get; set; }

		[GxItem("ConnectionGamFilePath")]
		public string gxTpr_Connectiongamfilepath { get; set; }

		[GxItem("ImportRepositoryAction")]
		public string gxTpr_Importrepositoryaction { get; set; }

		[GxItem("RepositoryGUID")]
		public string gxTpr_Repositoryguid { get; set; }

		/// <summary>
		/// Carries the same values as SdtRepositoryCreateSDT under shorter names (AdminUser*,
		/// ConnectionUser*), plus an AdministratorRoleGUID that the create type does not have.
		/// </summary>
		[GxItem("NewRepositorySettings")]
		public SdtDP_Parms_ImportSettings_NewRepositorySettings gxTpr_Newrepositorysettings { get; set; }

		[GxItem("ImportType")]
		public string gxTpr_Importtype { get; set; }

		[GxItem("ImportSecurityPolicies")]
		public bool gxTpr_Importsecuritypolicies { get; set; }

		[GxItem("ImportUsers")]
		public bool gxTpr_Importusers { get; set; }

		[GxItem("ImportRoles")]
		public bool gxTpr_Importroles { get; set; }

		[GxItem("ImportAuthenticationTypes")]
		public bool gxTpr_Importauthenticationtypes { get; set; }

		[GxItem("ImportAppsAction")]
		public string gxTpr_Importappsaction { get; set; }

		[GxItem("ImportEventSubscriptions")]
		public bool gxTpr_Importeventsubscriptions { get; set; }

		[GxItem("ImportConnections")]
		public bool gxTpr_Importconnections { get; set; }

		/// <summary>
		/// Each entry names an application by Id and carries its own ImportPermissions flag.
		/// SdtDP_AppsToImportSDT_App plays a similar role but keys by GUID and adds
		/// UpdateApplication.
		/// </summary>
		[GxItem("Applications", "Application")]
		public GXBaseCollection<SdtDP_Parms_ImportSettings_Application> gxTpr_Applications { get; set; }
	}

	public class SdtDP_Parms_ImportSettings_NewRepositorySettings : GxUserType
	{
		public SdtDP_Parms_ImportSettings_NewRepositorySettings( IGxContext context ) : base(context)
		{
		}

		[GxItem("GUID")]
		public string gxTpr_Guid { get; set; }

		[GxItem("Name")]
		public string gxTpr_Name { get; set; }

		[GxItem("Namespace")]
		public string gxTpr_Namespace { get; set; }

		[GxItem("AdminUserName")]
		public string gxTpr_Adminusername { get; set; }

		[GxItem("AdminUserPass")]
		public string gxTpr_Adminuserpass { get; set; }

		[GxItem("ConnectionUserName")]
		public string gxTpr_Connectionusername { get; set; }

		[GxItem("ConnectionUserPass")]
		public string gxTpr_Connectionuserpass { get; set; }

		[GxItem("AdministratorRoleGUID")]
		public string gxTpr_Administratorroleguid { get; set; }
	}

	public class SdtDP_Parms_ImportSettings_Application : GxUserType
	{
		public SdtDP_Parms_ImportSettings_Application( IGxContext context ) : base(context)
		{
		}

		[GxItem("Id")]
		public string gxTpr_Id { get; set; }

		[GxItem("ImportPermissions")]
		public bool gxTpr_Importpermissions { get; set; }
	}

	public class SdtDP_Parms_ExportSettings : GxUserType
	{
		public SdtDP_Parms_ExportSettings( IGxContext context ) : base(context)
		{
		}

		[GxItem("ExportType")]
		public string gxTpr_Exporttype { get; set; }

		[GxItem("PackageFilePath")]
		public string gxTpr_Packagefilepath { get; set; }

		[GxItem("PackageName")]
		public string gxTpr_Packagename { get; set; }

		[GxItem("RepositoryGUID")]
		public string gxTpr_Repositoryguid { get; set; }

		[GxItem("ExportRoles")]
		public bool gxTpr_Exportroles { get; set; }

		[GxItem("ExportUsers")]
		public bool gxTpr_Exportusers { get; set; }

		[GxItem("ExportEventSubscriptions")]
		public bool gxTpr_Exporteventsubscriptions { get; set; }

		/// <summary>
		/// The export procedure parses its CustomRoles text with this wrapper's FromJSonString and
		/// tests each role's GUID against gxTpr_Roleguid, so that text has to deserialize into this
		/// shape.
		/// </summary>
		[GxItem("CustomRoles")]
		public SdtDP_Parms_ExportSettings_CustomRoles gxTpr_Customroles { get; set; }

		/// <summary>
		/// Holds application ids as a string list, while the export procedure takes its
		/// applications as one comma-separated string of GUIDs.
		/// </summary>
		[GxItem("Applications")]
		public SdtDP_Parms_ExportSettings_Applications gxTpr_Applications { get; set; }
	}

	public class SdtDP_Parms_ExportSettings_CustomRoles : GxUserType
	{
		public SdtDP_Parms_ExportSettings_CustomRoles( IGxContext context ) : base(context)
		{
		}

		[GxItem("RoleGUID")]
		public GxSimpleCollection<string> gxTpr_Roleguid { get; set; }
	}

	public class SdtDP_Parms_ExportSettings_Applications : GxUserType
	{
		public SdtDP_Parms_ExportSettings_Applications( IGxContext context ) : base(context)
		{
		}

		[GxItem("AppId")]
		public GxSimpleCollection<string> gxTpr_Appid { get; set; }
	}
}
