/*
 * Checks the two actions that read connections from the database. -getconnections prints every
 * repository with its connections, and -updateconnectionfile writes chosen connections into an
 * existing connection file. Each test first resets the database and adds a Sales repository with
 * two connections, so the expected text can name them. Each wrong admin password checked here must
 * give exit code 1 and leave no connection printed or written.
 */
using System.IO;
using Xunit;

namespace AgamDeployTool.Tests
{
	// -getconnections and -updateconnectionfile.
	public class ConnectionTests
	{
		/// <summary>
		/// The GUID is used both in the inserted row and in the -connections values, so the two
		/// must stay equal.
		/// </summary>
		private const string Sales = "f2000000-0000-0000-0000-000000000002";

		// A second repository, Sales, with two connections.
		private static void CreateSalesRepository( )
		{
			Tool.ResetDatabase();
			// Repository 2 gets two connections with different users, passwords and types, so the
			// written file can be checked for the right pair. The expected listing puts Reports
			// before salesapp, the reverse of the insert order.
			Tool.Sql($@"INSERT INTO gam.Repository VALUES (2, '{Sales}', 'Sales', 'sales', 'Sales', FALSE, FALSE, FALSE, 'local', 'name', 'None', FALSE, 'A');
				INSERT INTO gam.RepositoryConnection VALUES (2, 'salesapp', 'appuser', 'apppass', 'local'), (2, 'Reports', 'repuser', 'reppass', 'ldap');");
		}

		[Fact]
		public void GetConnectionsListsRepositoriesWithTheirConnections( )
		{
			CreateSalesRepository();
			var (code, output) = Tool.Run("-getconnections", "-admin_name", "admin", "-admin_pass", "secret");
			Assert.Equal(0, code);
			Assert.Contains("Repository-> Name: Sales / GUID: " + Sales + "\nConnections: \n\tName: Reports / Type: ldap\n\tName: salesapp / Type: local\n", output);
			Assert.Contains("Repository-> Name: Manager / GUID: ", output);
			Assert.EndsWith(">>> Success\n", output);

			(code, output) = Tool.Run("-getconnections", "-admin_name", "admin", "-admin_pass", "wrong");
			Assert.Equal(1, code);
			// A wrong password gives exit code 1, the login error inside a JSON list of messages,
			// and no repository lines.
			Assert.Contains("Error getting connections\nError code:1\nError messages:[\"Login failed", output);
			Assert.DoesNotContain("Repository->", output);
		}

		[Fact]
		public void UpdateConnectionFileWritesTheChosenConnectionsAndKeepsOthers( )
		{
			CreateSalesRepository();
			string folder = Tool.NewFolder();
			Directory.CreateDirectory(Path.Combine(folder, "app"));
			// The file already holds a connection named keep, which the update must leave in
			// place. It also holds a Reports entry with the user name old, which must be replaced.
			File.WriteAllText(Path.Combine(folder, "app", "connection.gam"), "<ConnectionFile><Connections><Connection><ConnectionName>keep</ConnectionName></Connection>"
				+ "<Connection><ConnectionName>Reports</ConnectionName><UserName>old</UserName></Connection></Connections></ConnectionFile>");
			// -connections takes entries separated by ';', each a repository GUID and a connection
			// name separated by ','. The second entry names no existing connection, so it is
			// skipped and only 1 connection is written.
			var (code, output) = Tool.RunIn(folder, "-updateconnectionfile", "-admin_name", "admin", "-admin_pass", "secret", "-target", "app", "-connections", Sales + ",Reports;" + Sales + ",missing");
			Assert.Equal(0, code);
			Assert.Contains("Connection not found, skipped: " + Sales + ",missing", output);
			Assert.Contains("Connection file written: app/connection.gam (1 connections)", output);
			string file = File.ReadAllText(Path.Combine(folder, "app", "connection.gam"));
			Assert.Contains("<ConnectionName>keep</ConnectionName>", file);
			Assert.DoesNotContain("old", file);
			// The file is written indented, so the newlines and six spaces are part of the
			// expected text. The Reports entry takes its user and password from the database and
			// gains the repository GUID.
			Assert.Contains("<ConnectionName>Reports</ConnectionName>\n      <UserName>repuser</UserName>\n      <UserPassword>reppass</UserPassword>\n      <RepositoryGUID>" + Sales + "</RepositoryGUID>", file);
			Assert.DoesNotContain("missing", file);

			(code, output) = Tool.RunIn(folder, "-updateconnectionfile", "-admin_name", "admin", "-admin_pass", "wrong", "-target", "app", "-connections", Sales + ",salesapp");
			Assert.Equal(1, code);
			Assert.Contains("Error updating connection file\nError code:1\nError messages:[\"Login failed", output);
			// After the failed login the file keeps what the first run wrote, without salesapp.
			Assert.DoesNotContain("salesapp", File.ReadAllText(Path.Combine(folder, "app", "connection.gam")));
		}

		[Fact]
		public void UpdateConnectionFileNeedsConnections( )
		{
			CreateSalesRepository();
			string folder = Tool.NewFolder();
			// -connections is the last argument and has no value. It is refused before anything is
			// written: the target folder app is not even created.
			var (_, output) = Tool.RunIn(folder, "-updateconnectionfile", "-admin_name", "admin", "-admin_pass", "secret", "-target", "app", "-connections");
			Assert.Contains("Error: Flag -connections must not be empty", output);
			Assert.False(Directory.Exists(Path.Combine(folder, "app")));
		}
	}
}
