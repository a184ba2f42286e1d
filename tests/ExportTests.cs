/*
 * Runs -export against the repository that Tool.FillManagerRepository fills, then opens the
 * written .gpkg file as a zip archive and reads each Data/<kind>.json entry as JSON. One test
 * checks a full export, one an export limited by -roles and -apps, and one the refusal of a
 * missing or unknown repository.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json;
using Xunit;

namespace AgamDeployTool.Tests
{
	// -export.
	public class ExportTests
	{
		/// <summary>
		/// GetEntry gives null for an entry that is not in the archive, so a missing kind ends the
		/// test with an exception rather than a failed assertion.
		/// </summary>
		private static JsonElement Read( ZipArchive package, string kind )
		{
			using StreamReader reader = new StreamReader(package.GetEntry("Data/" + kind + ".json").Open());
			return JsonDocument.Parse(reader.ReadToEnd()).RootElement;
		}

		/// <summary>
		/// Collects one property from each element of a JSON array as text, in array order. The
		/// comparisons below therefore also fix the order in which the package lists objects.
		/// </summary>
		private static string[] Values( JsonElement array, string item )
		{
			return array.EnumerateArray().Select(e => e.GetProperty(item).ToString()).ToArray();
		}

		[Fact]
		public void FullExportHoldsTheRepositoryObjects( )
		{
			string repository = Tool.FillManagerRepository();
			string folder = Tool.NewFolder();
			var (code, output) = Tool.RunIn(folder, "-export", "-admin_name", "admin", "-admin_pass", "secret", "-target", "out", "-rep_guid", repository, "-pkg_name", "full", "-full_export", "true", "-verbose", "true");
			Assert.Equal(0, code);
			Assert.Contains("Exported role: Clerk (" + Tool.Clerk + ")", output);
			// The target folder must hold only the package, named after -pkg_name with the .gpkg
			// extension.
			Assert.Equal(new[] { "full.gpkg" }, Directory.GetFileSystemEntries(Path.Combine(folder, "out")).Select(Path.GetFileName));
			using ZipArchive package = ZipFile.OpenRead(Path.Combine(folder, "out", "full.gpkg"));
			// The eight entries are the eight kinds read below, so the package holds nothing else.
			Assert.Equal(8, package.Entries.Count);
			Assert.Equal(repository, Read(package, "Repository").GetProperty("GUID").GetString());
			JsonElement applications = Read(package, "Applications");
			Assert.Equal(new[] { Tool.Shop, Tool.Blog }, Values(applications, "GUID"));
			Assert.Equal(new[] { "b2", "b1" }, Values(applications[0].GetProperty("Permissions"), "GUID"));
			JsonElement roles = Read(package, "Roles");
			Assert.Equal(new[] { "Administrator", "Clerk" }, Values(roles, "Name"));
			// Clerk, the second role, holds one permission: b1 of Shop, with type A. Comparing the
			// raw text also fixes the property names and their order.
			Assert.Equal("[{\"ApplicationGUID\":\"" + Tool.Shop + "\",\"PermissionGUID\":\"b1\",\"Type\":\"A\"}]", roles[1].GetProperty("Permissions").GetRawText());
			JsonElement users = Read(package, "Users");
			Assert.Equal(new[] { "admin", "ann" }, Values(users, "Name"));
			Assert.Equal(Tool.Clerk, users[1].GetProperty("MainRoleGUID").GetString());
			// A user's roles are written as a plain array of role GUIDs, not as objects.
			Assert.Equal("[\"" + Tool.Clerk + "\"]", users[1].GetProperty("Roles").GetRawText());
			Assert.Equal(new[] { "e1" }, Values(Read(package, "EventSubscriptions"), "GUID"));
			Assert.Equal(new[] { "admin" }, Values(Read(package, "Connections"), "Name"));
			Assert.Equal(new[] { "local" }, Values(Read(package, "AuthenticationTypes"), "Name"));
			Assert.Single(Read(package, "SecurityPolicies").EnumerateArray());
		}

		[Fact]
		public void ExportTakesTheListedRolesAndApplicationsOnly( )
		{
			string repository = Tool.FillManagerRepository();
			string folder = Tool.NewFolder();
			// -roles takes a JSON object with a RoleGUID array. -apps takes a comma list in which
			// the empty entries around Shop are ignored.
			var (code, _) = Tool.RunIn(folder, "-export", "-admin_name", "admin", "-admin_pass", "secret", "-target", "out", "-rep_guid", repository, "-pkg_name", "part", "-roles", "{\"RoleGUID\":[\"" + Tool.Clerk + "\"]}", "-apps", "," + Tool.Shop + ",,");
			Assert.Equal(0, code);
			using ZipArchive package = ZipFile.OpenRead(Path.Combine(folder, "out", "part.gpkg"));
			Assert.Equal(new[] { Tool.Clerk }, Values(Read(package, "Roles"), "GUID"));
			Assert.Equal(new[] { Tool.Shop }, Values(Read(package, "Applications"), "GUID"));
			// Without -full_export, only the listed roles and applications are written; users and
			// event subscriptions come out as empty arrays.
			Assert.Empty(Read(package, "Users").EnumerateArray());
			Assert.Empty(Read(package, "EventSubscriptions").EnumerateArray());
		}

		[Fact]
		public void ExportRefusesAMissingOrUnknownRepository( )
		{
			Tool.ResetDatabase();
			string folder = Tool.NewFolder();
			// Without -rep_guid the tool reports the missing flag, still exits with 0 and creates
			// no target folder. An unknown GUID instead gives exit code 1 and writes no package.
			var (code, output) = Tool.RunIn(folder, "-export", "-admin_name", "admin", "-admin_pass", "secret", "-target", "out", "-pkg_name", "p");
			Assert.Equal(0, code);
			Assert.Contains("Flag -rep_guid is required", output);
			Assert.False(Directory.Exists(Path.Combine(folder, "out")));

			(code, output) = Tool.RunIn(folder, "-export", "-admin_name", "admin", "-admin_pass", "secret", "-target", "out", "-pkg_name", "p", "-rep_guid", "f0000000-0000-0000-0000-000000000000");
			Assert.Equal(1, code);
			Assert.Contains("Repository not found: f0000000-0000-0000-0000-000000000000", output);
			Assert.False(File.Exists(Path.Combine(folder, "out", "p.gpkg")));
		}
	}
}
