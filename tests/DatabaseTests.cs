/*
 * Takes the database through its life in one test. An upgrade before any schema exists fails, and
 * -initialize creates the manager repository, its administrator and a connection file. A second
 * -initialize changes nothing, and -upgradegam moves the stored version from 0 to 1 only after a
 * successful login.
 */
using System.IO;
using Xunit;

namespace AgamDeployTool.Tests
{
	// -initialize and -upgradegam.
	public class DatabaseTests
	{
		[Fact]
		public void InitializeThenUpgrade( )
		{
			// With the gam schema dropped, -upgradegam must fail with exit code 1 and report the
			// database as never initialized.
			Tool.Sql("DROP SCHEMA IF EXISTS gam CASCADE");
			var (code, output) = Tool.Run("-upgradegam", "-admin_name", "admin", "-admin_pass", "secret");
			Assert.Equal(1, code);
			Assert.Contains("never initialized", output);

			string folder = Tool.NewFolder();
			(code, output) = Tool.RunIn(folder, "-initialize", "-admin_name", "admin", "-admin_pass", "secret", "-connection_gam_file_path", "conf/connection.gam");
			Assert.Equal(0, code);
			// RepId 1 is read as the repository just created. Its GUID is then checked in the
			// output and in conf/connection.gam, which -initialize writes below the run folder.
			string guid = (string)Tool.Sql("SELECT RepGUID FROM gam.Repository WHERE RepId = 1");
			Assert.Contains("Manager repository: " + guid, output);
			Assert.Equal("1", Tool.Sql("SELECT SysParVer FROM gam.SysPar"));
			Assert.Equal("admin", Tool.Sql("SELECT RepConUser FROM gam.RepositoryConnection WHERE RepId = 1 AND RepConName = 'admin'"));
			Assert.Equal(1L, Tool.Sql("SELECT COUNT(*) FROM gam.UserMemRole m JOIN gam.Role r ON r.RepId = m.RepId AND r.RoleId = m.UserMemRoleRoleId WHERE r.RoleName = 'Administrator'"));
			string file = File.ReadAllText(Path.Combine(folder, "conf", "connection.gam"));
			Assert.Contains("<ConnectionName>admin</ConnectionName>", file);
			Assert.Contains("<UserPassword>secret</UserPassword>", file);
			Assert.Contains("<RepositoryGUID>" + guid + "</RepositoryGUID>", file);

			(code, output) = Tool.Run("-initialize", "-admin_name", "other", "-admin_pass", "other");
			Assert.Contains("initialized already", output);
			Assert.Equal(1L, Tool.Sql("SELECT COUNT(*) FROM gam.Repository"));
			Assert.Equal(1L, Tool.Sql("SELECT COUNT(*) FROM gam.\"User\""));

			// Setting the stored version back to 0 gives the upgrade something to do. The password
			// Secret differs from secret only in case, and it fails the login and leaves the
			// version at 0.
			Tool.Sql("UPDATE gam.SysPar SET SysParVer = '0'");
			(code, output) = Tool.Run("-upgradegam", "-admin_name", "admin", "-admin_pass", "Secret");
			Assert.Equal(1, code);
			Assert.Contains("Login failed", output);
			Assert.Equal("0", Tool.Sql("SELECT SysParVer FROM gam.SysPar"));
			(code, output) = Tool.Run("-upgradegam", "-admin_name", "admin", "-admin_pass", "secret");
			Assert.Equal(0, code);
			Assert.Contains("upgraded from version 0 to version 1", output);
			Assert.Equal("1", Tool.Sql("SELECT SysParVer FROM gam.SysPar"));
		}
	}
}
