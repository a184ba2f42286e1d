using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// The connection file (connection.gam): one entry per connection, with what a program needs
	/// to open it.
	/// </summary>
	public class SdtConnectionFile : GxUserType
	{
		public SdtConnectionFile( IGxContext context ) : base(context)
		{
		}

		[GxItem("Connections", "Connection")]
		public GXBaseCollection<SdtConnectionFile_Connection> gxTpr_Connections { get; set; }
	}

	public class SdtConnectionFile_Connection : GxUserType
	{
		public SdtConnectionFile_Connection( IGxContext context ) : base(context)
		{
		}

		[GxItem("ConnectionName")]
		public string gxTpr_Connectionname { get; set; }

		[GxItem("UserName")]
		public string gxTpr_Username { get; set; }

		[GxItem("UserPassword")]
		public string gxTpr_Userpassword { get; set; }

		[GxItem("RepositoryGUID")]
		public string gxTpr_Repositoryguid { get; set; }
	}
}
