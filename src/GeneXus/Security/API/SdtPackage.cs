/*
 * Declares one class for each kind of object a package holds. The repository is a single object,
 * and every other kind is stored as a collection of its class. Three kinds nest children: a role
 * lists permissions that point to an application GUID and a permission GUID, an application lists
 * its permission definitions, and a user lists role GUIDs plus a main role GUID. The export
 * procedure fills each class from one query row and serializes each list to a file named after its
 * kind.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// The objects of a package (.gpkg): the folder Data holds Repository.json with one
	/// SdtPackageRepository and, for each other kind, a JSON array of its items.
	/// </summary>
	public class SdtPackageRepository : GxUserType
	{
		public SdtPackageRepository( IGxContext context ) : base(context)
		{
		}

		[GxItem("GUID")]
		public string gxTpr_Guid { get; set; }

		[GxItem("Name")]
		public string gxTpr_Name { get; set; }

		[GxItem("NameSpace")]
		public string gxTpr_Namespace { get; set; }

		[GxItem("Description")]
		public string gxTpr_Description { get; set; }

		/// <summary>
		/// The export procedure reads this and the other two flags below it with getBool, so a
		/// missing flag arrives as false rather than null.
		/// </summary>
		[GxItem("AllowOauthAccess")]
		public bool gxTpr_Allowoauthaccess { get; set; }

		[GxItem("CanRegisterUsers")]
		public bool gxTpr_Canregisterusers { get; set; }

		[GxItem("GiveAnonymousSession")]
		public bool gxTpr_Giveanonymoussession { get; set; }

		[GxItem("DefaultAuthenticationTypeName")]
		public string gxTpr_Defaultauthenticationtypename { get; set; }

		/// <summary>
		/// Kept as text; the export procedure reads it from a column of length 6 and does not
		/// interpret it.
		/// </summary>
		[GxItem("UserIdentification")]
		public string gxTpr_Useridentification { get; set; }

		[GxItem("GenerateSessionStatistics")]
		public string gxTpr_Generatesessionstatistics { get; set; }

		[GxItem("UserEmailIsUnique")]
		public bool gxTpr_Useremailisunique { get; set; }

		/// <summary>
		/// Filled from a one-character column, so it holds a code rather than a word.
		/// </summary>
		[GxItem("UserActivationMethod")]
		public string gxTpr_Useractivationmethod { get; set; }
	}

	/// <summary>
	/// Has no GUID, so the export procedure identifies it by Name alone in its verbose output.
	/// </summary>
	public class SdtPackageAuthenticationType : GxUserType
	{
		public SdtPackageAuthenticationType( IGxContext context ) : base(context)
		{
		}

		[GxItem("Name")]
		public string gxTpr_Name { get; set; }

		[GxItem("Type")]
		public string gxTpr_Type { get; set; }

		[GxItem("FunctionId")]
		public string gxTpr_Functionid { get; set; }

		[GxItem("IsEnabled")]
		public bool gxTpr_Isenabled { get; set; }

		[GxItem("Description")]
		public string gxTpr_Description { get; set; }
	}

	/// <summary>
	/// Each of the four limits is an int copied as stored. No unit or range is applied by the code
	/// that fills them.
	/// </summary>
	public class SdtPackageSecurityPolicy : GxUserType
	{
		public SdtPackageSecurityPolicy( IGxContext context ) : base(context)
		{
		}

		[GxItem("GUID")]
		public string gxTpr_Guid { get; set; }

		[GxItem("Name")]
		public string gxTpr_Name { get; set; }

		[GxItem("Description")]
		public string gxTpr_Description { get; set; }

		[GxItem("SessionTimeout")]
		public int gxTpr_Sessiontimeout { get; set; }

		[GxItem("PeriodChangePassword")]
		public int gxTpr_Periodchangepassword { get; set; }

		[GxItem("MinimumLengthPassword")]
		public int gxTpr_Minimumlengthpassword { get; set; }

		[GxItem("AmountHistoryPassword")]
		public int gxTpr_Amounthistorypassword { get; set; }
	}

	/// <summary>
	/// A role's permissions point to applications by GUID. Roles and applications are selected
	/// independently during export, so a role can point to an application that Applications.json
	/// does not contain.
	/// </summary>
	public class SdtPackageRole : GxUserType
	{
		public SdtPackageRole( IGxContext context ) : base(context)
		{
		}

		[GxItem("GUID")]
		public string gxTpr_Guid { get; set; }

		[GxItem("ExternalId")]
		public string gxTpr_Externalid { get; set; }

		[GxItem("Name")]
		public string gxTpr_Name { get; set; }

		[GxItem("Description")]
		public string gxTpr_Description { get; set; }

		[GxItem("Permissions", "Permission")]
		public GXBaseCollection<SdtPackageRole_Permission> gxTpr_Permissions { get; set; }
	}

	public class SdtPackageRole_Permission : GxUserType
	{
		public SdtPackageRole_Permission( IGxContext context ) : base(context)
		{
		}

		/// <summary>
		/// Comes from a join with the application table during export, because the permission row
		/// itself holds only a numeric application id.
		/// </summary>
		[GxItem("ApplicationGUID")]
		public string gxTpr_Applicationguid { get; set; }

		[GxItem("PermissionGUID")]
		public string gxTpr_Permissionguid { get; set; }

		[GxItem("Type")]
		public string gxTpr_Type { get; set; }
	}

	/// <summary>
	/// PasswordHash is carried exactly as the user table stores it. MainRoleGUID is empty when the
	/// user has no main role, because the export query joins roles with a LEFT JOIN wrapped in
	/// COALESCE.
	/// </summary>
	public class SdtPackageUser : GxUserType
	{
		public SdtPackageUser( IGxContext context ) : base(context)
		{
		}

		[GxItem("GUID")]
		public string gxTpr_Guid { get; set; }

		[GxItem("AuthenticationTypeName")]
		public string gxTpr_Authenticationtypename { get; set; }

		[GxItem("Name")]
		public string gxTpr_Name { get; set; }

		[GxItem("EMail")]
		public string gxTpr_Email { get; set; }

		[GxItem("FirstName")]
		public string gxTpr_Firstname { get; set; }

		[GxItem("LastName")]
		public string gxTpr_Lastname { get; set; }

		[GxItem("PasswordHash")]
		public string gxTpr_Passwordhash { get; set; }

		[GxItem("MainRoleGUID")]
		public string gxTpr_Mainroleguid { get; set; }

		/// <summary>
		/// Filled from the user's role memberships in the same repository and ordered by role GUID,
		/// separately from MainRoleGUID.
		/// </summary>
		[GxItem("Roles")]
		public GxSimpleCollection<string> gxTpr_Roles { get; set; }
	}

	public class SdtPackageApplication : GxUserType
	{
		public SdtPackageApplication( IGxContext context ) : base(context)
		{
		}

		[GxItem("GUID")]
		public string gxTpr_Guid { get; set; }

		[GxItem("Name")]
		public string gxTpr_Name { get; set; }

		[GxItem("Description")]
		public string gxTpr_Description { get; set; }

		[GxItem("Version")]
		public string gxTpr_Version { get; set; }

		/// <summary>
		/// Holds the permission definitions of this application, ordered by permission name during
		/// export. Roles reference these entries by their GUID.
		/// </summary>
		[GxItem("Permissions", "Permission")]
		public GXBaseCollection<SdtPackageApplication_Permission> gxTpr_Permissions { get; set; }
	}

	public class SdtPackageApplication_Permission : GxUserType
	{
		public SdtPackageApplication_Permission( IGxContext context ) : base(context)
		{
		}

		[GxItem("GUID")]
		public string gxTpr_Guid { get; set; }

		[GxItem("Name")]
		public string gxTpr_Name { get; set; }

		[GxItem("Description")]
		public string gxTpr_Description { get; set; }

		[GxItem("DefaultType")]
		public string gxTpr_Defaulttype { get; set; }
	}

	/// <summary>
	/// Unlike the other kinds, it has no GUID; connections are keyed by Name and exported in name
	/// order.
	/// </summary>
	public class SdtPackageConnection : GxUserType
	{
		public SdtPackageConnection( IGxContext context ) : base(context)
		{
		}

		[GxItem("Name")]
		public string gxTpr_Name { get; set; }

		[GxItem("UserName")]
		public string gxTpr_Username { get; set; }

		[GxItem("UserPassword")]
		public string gxTpr_Userpassword { get; set; }

		[GxItem("Type")]
		public string gxTpr_Type { get; set; }
	}

	/// <summary>
	/// Exported ordered by Event and then GUID, so several subscriptions to the same event stay
	/// adjacent in the file.
	/// </summary>
	public class SdtPackageEventSubscription : GxUserType
	{
		public SdtPackageEventSubscription( IGxContext context ) : base(context)
		{
		}

		[GxItem("GUID")]
		public string gxTpr_Guid { get; set; }

		[GxItem("Event")]
		public string gxTpr_Event { get; set; }

		[GxItem("Description")]
		public string gxTpr_Description { get; set; }

		[GxItem("Program")]
		public string gxTpr_Program { get; set; }

		[GxItem("IsEnabled")]
		public bool gxTpr_Isenabled { get; set; }
	}
}
