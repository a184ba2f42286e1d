using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Which applications an import takes from the package: ImportType "A" all, "N" none, "C" the
	/// ones listed in CustomImportType.
	/// </summary>
	public class SdtDP_AppsToImportSDT : GxUserType
	{
		public SdtDP_AppsToImportSDT( IGxContext context ) : base(context)
		{
		}

		[GxItem("ImportType")]
		public string gxTpr_Importtype { get; set; }

		[GxItem("CustomImportType", "App")]
		public GXBaseCollection<SdtDP_AppsToImportSDT_App> gxTpr_Customimporttype { get; set; }
	}

	public class SdtDP_AppsToImportSDT_App : GxUserType
	{
		public SdtDP_AppsToImportSDT_App( IGxContext context ) : base(context)
		{
		}

		[GxItem("GUID")]
		public string gxTpr_Guid { get; set; }

		[GxItem("ImportPermissions")]
		public bool gxTpr_Importpermissions { get; set; }

		[GxItem("UpdateApplication")]
		public bool gxTpr_Updateapplication { get; set; }
	}
}
