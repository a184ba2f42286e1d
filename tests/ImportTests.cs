/*
 * Exports the filled repository to pkg/full.gpkg in a new folder and imports that package again,
 * either into a new repository built from the -new_rep_* flags or into the existing one. The
 * checks read the database through Tool.Sql and also read the connection file written into the run
 * folder. InNew lets a query name the new repository by the word NEW. The last test shows that
 * incomplete flags stop the import before any repository or connection file is created.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace AgamDeployTool.Tests
{
	// -import of a package that -export wrote from the filled manager repository.
	public class ImportTests
	{
		/// <summary>
		/// The same GUID is passed with -new_rep_guid and looked up by InNew, so the two must
		/// match.
		/// </summary>
		private const string NewRepository = "f1000000-0000-0000-0000-000000000001";

		// The folder holding pkg/full.gpkg, a full export of the manager repository.
		private static string ExportPackage( )
		{
			string repository = Tool.FillManagerRepository();
			string folder = Tool.NewFolder();
			// The export's exit code is checked here, so a failed export fails each test at this
			// step rather than inside the import checks.
			Assert.Equal(0, Tool.RunIn(folder, "-export", "-admin_name", "admin", "-admin_pass", "secret", "-target", Path.Combine(folder, "pkg"), "-rep_guid", repository, "-pkg_name", "full", "-full_export", "true").Code);
			return folder;
		}

		private static (int Code, string Out) ImportNew( string folder, params string[] flags )
		{
			// These flags create a new repository, Copy, with its own administrator and connection
			// user, and name Clerk with -admin_role_guid. Extra flags from the caller are appended
			// after these.
			string[] args = { "-import", "-file_path_package", Path.Combine(folder, "pkg", "full.gpkg"), "-admin_name", "admin", "-admin_pass", "secret", "-connection_gam_file_path", "connection.gam",
				"-new_rep_create", "true", "-new_rep_guid", NewRepository, "-new_rep_name", "Copy", "-new_rep_namespace", "copy", "-new_rep_admin_name", "copyadmin", "-new_rep_admin_pass", "copypass",
				"-new_rep_conn_usr_name", "copyconn", "-new_rep_conn_usr_pass", "connpass", "-admin_role_guid", Tool.Clerk };
			return Tool.RunIn(folder, args.Concat(flags).ToArray());
		}

		/// <summary>
		/// string.Replace is case-sensitive, so only upper-case NEW is replaced, including inside a
		/// longer word. For example, "RepId = NEW" becomes "RepId = (SELECT RepId FROM
		/// gam.Repository WHERE RepGUID = 'f1000000-0000-0000-0000-000000000001')".
		/// </summary>
		private static object InNew( string sql )
		{
			return Tool.Sql(sql.Replace("NEW", "(SELECT RepId FROM gam.Repository WHERE RepGUID = '" + NewRepository + "')"));
		}

		[Fact]
		public void ImportIntoANewRepository( )
		{
			string folder = ExportPackage();
			var (code, output) = ImportNew(folder, "-verbose", "debug");
			Assert.Equal(0, code);
			// At debug level the parameters are echoed as JSON, with both new passwords shown as
			// eight asterisks.
			Assert.Contains("\"AdministratorUserPassword\":\"********\",\"ConnectionUserName\":\"copyconn\",\"ConnectionUserPassword\":\"********\"", output);
			Assert.Contains("Imported into repository " + NewRepository + ": 0 authentication types, 1 security policies, 2 applications, 2 roles, 2 users", output);
			// The import leaves the package folder as it was, with no extracted files beside
			// full.gpkg.
			Assert.Equal(new[] { "full.gpkg" }, Directory.GetFileSystemEntries(Path.Combine(folder, "pkg")).Select(Path.GetFileName));
			Assert.Equal(2L, InNew("SELECT COUNT(*) FROM gam.Application WHERE RepId = NEW"));
			Assert.Equal(3L, InNew("SELECT COUNT(*) FROM gam.AppPermission WHERE RepId = NEW"));
			Assert.Equal("A", InNew("SELECT p.RoleAppPrmType FROM gam.RoleAppPrm p JOIN gam.Role r ON r.RepId = p.RepId AND r.RoleId = p.RoleId WHERE p.RepId = NEW AND r.RoleGUID = '" + Tool.Clerk + "' AND p.AppPrmGUID = 'b1'"));
			// Both ann and the new administrator copyadmin get Clerk as main role; for copyadmin
			// this role comes from -admin_role_guid. copyadmin is also a member of two roles.
			Assert.Equal(Tool.Clerk, InNew("SELECT r.RoleGUID FROM gam.UserRepository ur JOIN gam.\"User\" u ON u.UserGUID = ur.UserGUID JOIN gam.Role r ON r.RepId = ur.RepId AND r.RoleId = ur.UserRepMainRoleId WHERE ur.RepId = NEW AND u.UserName = 'ann'"));
			Assert.Equal(Tool.Clerk, InNew("SELECT r.RoleGUID FROM gam.UserRepository ur JOIN gam.\"User\" u ON u.UserGUID = ur.UserGUID JOIN gam.Role r ON r.RepId = ur.RepId AND r.RoleId = ur.UserRepMainRoleId WHERE ur.RepId = NEW AND u.UserName = 'copyadmin'"));
			Assert.Equal(2L, InNew("SELECT COUNT(*) FROM gam.UserMemRole m JOIN gam.\"User\" u ON u.UserGUID = m.UserGUID WHERE m.RepId = NEW AND u.UserName = 'copyadmin'"));
			string file = File.ReadAllText(Path.Combine(folder, "connection.gam"));
			Assert.Contains("<ConnectionName>copyconn</ConnectionName>", file);
			Assert.Contains("<RepositoryGUID>" + NewRepository + "</RepositoryGUID>", file);
		}

		[Fact]
		public void ImportIntoTheExistingRepositoryUpdatesAndAdds( )
		{
			string folder = ExportPackage();
			// Before the import into the same repository, Clerk is renamed to Old and permission
			// b2 and every event subscription are deleted. The import must therefore both update
			// existing objects and add missing ones, and event subscriptions come back only
			// because of -imp_eve_subscriptions.
			Tool.Sql("UPDATE gam.Role SET RoleName = 'Old' WHERE RoleGUID = '" + Tool.Clerk + "'; DELETE FROM gam.AppPermission WHERE AppPrmGUID = 'b2'; DELETE FROM gam.EventSubscription");
			var (code, output) = Tool.RunIn(folder, "-import", "-file_path_package", Path.Combine(folder, "pkg", "full.gpkg"), "-admin_name", "admin", "-admin_pass", "secret", "-connection_gam_file_path", "connection.gam", "-imp_eve_subscriptions", "true", "-verbose", "true");
			Assert.Equal(0, code);
			Assert.Contains("Imported role: Clerk (" + Tool.Clerk + ")", output);
			Assert.Equal("Clerk", Tool.Sql("SELECT RoleName FROM gam.Role WHERE RoleGUID = '" + Tool.Clerk + "'"));
			Assert.Equal("shop_edit", Tool.Sql("SELECT AppPrmName FROM gam.AppPermission WHERE AppPrmGUID = 'b2'"));
			Assert.Equal("user-insert", Tool.Sql("SELECT EveSubEvent FROM gam.EventSubscription"));
			// Updating by GUID must add no role and no repository.
			Assert.Equal(2L, Tool.Sql("SELECT COUNT(*) FROM gam.Role"));
			Assert.Equal(1L, Tool.Sql("SELECT COUNT(*) FROM gam.Repository"));
		}

		[Fact]
		public void CustomApplicationsComeAloneAndWithPermissionsOnlyWhenAsked( )
		{
			string folder = ExportPackage();
			// The detail "Shop,false" chooses Shop alone, without its permissions.
			Assert.Equal(0, ImportNew(folder, "-imp_apps", "custom", "-imp_apps_details", Tool.Shop + ",false").Code);
			// string_agg joins every application GUID of the new repository, so an equal result
			// means Shop is the only one.
			Assert.Equal(Tool.Shop, InNew("SELECT string_agg(AppGUID, ',') FROM gam.Application WHERE RepId = NEW"));
			Assert.Equal(0L, InNew("SELECT COUNT(*) FROM gam.AppPermission WHERE RepId = NEW"));
		}

		[Fact]
		public void ImportWithIncompleteFlagsImportsNothing( )
		{
			string folder = ExportPackage();
			var (_, output) = ImportNew(folder, "-imp_apps", "custom");
			// -imp_apps custom without -imp_apps_details is refused, and no repository is added.
			Assert.Contains("The list of application GUIDs must be inserted as the result of using flag -imp_apps=custom.", output);
			Assert.Equal(1L, Tool.Sql("SELECT COUNT(*) FROM gam.Repository"));

			(_, output) = Tool.RunIn(folder, "-import", "-file_path_package", Path.Combine(folder, "pkg", "full.gpkg"), "-admin_name", "admin", "-admin_pass", "secret", "-connection_gam_file_path", "connection.gam",
				"-new_rep_create", "true", "-new_rep_name", "Copy", "-new_rep_admin_name", "a", "-new_rep_admin_pass", "b", "-new_rep_conn_usr_name", "c", "-new_rep_conn_usr_pass", "d", "-admin_role_guid", Tool.Clerk);
			// This run gives no namespace for the new repository. It is refused by name, and
			// neither a repository nor connection.gam is created.
			Assert.Contains("Flag -new_rep_namespace is required as -new_rep_create is true", output);
			Assert.Equal(1L, Tool.Sql("SELECT COUNT(*) FROM gam.Repository"));
			Assert.False(File.Exists(Path.Combine(folder, "connection.gam")));
		}
	}
}
