/*
 * Carries the seven values needed to create a repository: its GUID, name and namespace, plus name
 * and password pairs for its administrator and its connection user.
 * SdtDP_Parms_ImportSettings_NewRepositorySettings holds the same values under other names.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// The repository that gamrepositorynewinternal creates, with its administrator and the user
	/// of its connection.
	/// </summary>
	public class SdtRepositoryCreateSDT : GxUserType
	{
		public SdtRepositoryCreateSDT( IGxContext context ) : base(context)
		{
		}

		[GxItem("GUID")]
		public string gxTpr_Guid { get; set; }

		[GxItem("Name")]
		public string gxTpr_Name { get; set; }

		[GxItem("NameSpace")]
		public string gxTpr_Namespace { get; set; }

		[GxItem("AdministratorUserName")]
		public string gxTpr_Administratorusername { get; set; }

		[GxItem("AdministratorUserPassword")]
		public string gxTpr_Administratoruserpassword { get; set; }

		[GxItem("ConnectionUserName")]
		public string gxTpr_Connectionusername { get; set; }

		[GxItem("ConnectionUserPassword")]
		public string gxTpr_Connectionuserpassword { get; set; }
	}
}
