/*
 * Defines the request and response shapes for a connection-file procedure. The input carries an
 * administrator's name and password, a list of target directories and repository/connection filter
 * pairs. The output carries a status and, for each repository, the list of its connections, nested
 * three levels deep: response, repository item, connection.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// The request to dp_wwconnectionfileinternal: mode 2 writes connection files, mode 3 lists
	/// the connections of every repository.
	/// </summary>
	public class SdtDP_WWConnectionFileInputSDT : GxUserType
	{
		public SdtDP_WWConnectionFileInputSDT( IGxContext context ) : base(context)
		{
		}

		[GxItem("Mode")]
		public short gxTpr_Mode { get; set; }

		[GxItem("AdminUserName")]
		public string gxTpr_Adminusername { get; set; }

		[GxItem("AdminUserPass")]
		public string gxTpr_Adminuserpass { get; set; }

		[GxItem("TargetDirectories")]
		public GxSimpleCollection<string> gxTpr_Targetdirectories { get; set; }

		/// <summary>
		/// A filter pairs one repository with one connection name, so selecting two connections of
		/// the same repository takes two filters.
		/// </summary>
		[GxItem("Filters", "Filter")]
		public GXBaseCollection<SdtDP_WWConnectionFileInputSDT_Filter> gxTpr_Filters { get; set; }
	}

	public class SdtDP_WWConnectionFileInputSDT_Filter : GxUserType
	{
		public SdtDP_WWConnectionFileInputSDT_Filter( IGxContext context ) : base(context)
		{
		}

		[GxItem("Repository")]
		public string gxTpr_Repository { get; set; }

		[GxItem("ConnectionName")]
		public string gxTpr_Connectionname { get; set; }
	}

	public class SdtDP_WWConnectionFileOutputSDT : GxUserType
	{
		public SdtDP_WWConnectionFileOutputSDT( IGxContext context ) : base(context)
		{
		}

		[GxItem("Status")]
		public SdtDP_WWConnectionFileOutputSDT_Status gxTpr_Status { get; set; }

		[GxItem("RepConnections", "RepConnectionsItem")]
		public GXBaseCollection<SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem> gxTpr_Repconnections { get; set; }
	}

	public class SdtDP_WWConnectionFileOutputSDT_Status : GxUserType
	{
		public SdtDP_WWConnectionFileOutputSDT_Status( IGxContext context ) : base(context)
		{
		}

		/// <summary>
		/// Errors is a separate string list beside the numeric Code, so one status can carry
		/// several messages at once.
		/// </summary>
		[GxItem("Code")]
		public short gxTpr_Code { get; set; }

		[GxItem("Errors")]
		public GxSimpleCollection<string> gxTpr_Errors { get; set; }
	}

	public class SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem : GxUserType
	{
		public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem( IGxContext context ) : base(context)
		{
		}

		/// <summary>
		/// Carries the same field name as the input filter's Repository, with RepositoryName
		/// alongside it in the same item.
		/// </summary>
		[GxItem("Repository")]
		public string gxTpr_Repository { get; set; }

		[GxItem("RepositoryName")]
		public string gxTpr_Repositoryname { get; set; }

		[GxItem("Connections", "Connection")]
		public GXBaseCollection<SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection> gxTpr_Connections { get; set; }
	}

	public class SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection : GxUserType
	{
		public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection( IGxContext context ) : base(context)
		{
		}

		[GxItem("ConnectionName")]
		public string gxTpr_Connectionname { get; set; }

		/// <summary>
		/// Plays the same role as SdtPackageConnection.Type, which the export procedure fills from
		/// the RepConType column.
		/// </summary>
		[GxItem("ConnectionType")]
		public string gxTpr_Connectiontype { get; set; }
	}
}
