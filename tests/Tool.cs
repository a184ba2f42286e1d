/*
 * Test helper that runs the built program through dotnet against a throwaway database and prepares
 * that database with known rows. The static constructor runs once, before any member is used: it
 * derives the test connection string and writes a settings file, which every run then receives.
 * ResetDatabase drops the gam schema and rebuilds it through the program's own -initialize, and
 * FillManagerRepository seeds fixed rows on top of that. Test parallelization is turned off for
 * the assembly because all tests share this one database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AgamDeployTool.Tests
{
	// Runs the built program as a user does, against the tests' own database: the one
	// appsettings.json names, with "_test" appended.
	public static class Tool
	{
		public static readonly string ConnectionString;
		private static readonly string settingsFile;

		/// <summary>
		/// Fails on first use if appsettings.json lacks DataStores.Default; for example, a database
		/// named agam becomes agam_test.
		/// </summary>
		static Tool( )
		{
			using JsonDocument settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json")));
			NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(settings.RootElement.GetProperty("DataStores").GetProperty("Default").GetString());
			builder.Database += "_test";
			ConnectionString = builder.ConnectionString;
			settingsFile = Path.Combine(AppContext.BaseDirectory, "test.settings.json");
			// Both the Default and GAM stores point at the test database, so a run reaches no
			// other database.
			File.WriteAllText(settingsFile, JsonSerializer.Serialize(new { DataStores = new { Default = ConnectionString, GAM = ConnectionString } }));
		}

		public static string NewFolder( )
		{
			// Each call gets a new folder named by a 32-digit hex GUID, so runs never share
			// working files; the folders are left behind.
			string folder = Path.Combine(Path.GetTempPath(), "agamdeploytool-tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		public static (int Code, string Out) RunIn( string workDir, params string[] args )
		{
			ProcessStartInfo start = new ProcessStartInfo("dotnet") { WorkingDirectory = workDir, RedirectStandardOutput = true, RedirectStandardError = true };
			start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "agamdeploytool.dll"));
			// The config switch goes before the caller's arguments, so every run reads the test
			// settings.
			start.ArgumentList.Add("\\config:" + settingsFile);
			foreach ( string arg in args )
				start.ArgumentList.Add(arg);
			using Process process = Process.Start(start);
			// Out holds all of standard output followed by all of standard error, not interleaved.
			string output = process.StandardOutput.ReadToEndAsync().Result + process.StandardError.ReadToEnd();
			process.WaitForExit();
			return (process.ExitCode, output);
		}

		public static (int Code, string Out) Run( params string[] args )
		{
			return RunIn(NewFolder(), args);
		}

		// An empty database, then -initialize with the administrator the tests use.
		public static void ResetDatabase( )
		{
			// CASCADE also removes every table in the schema, so -initialize starts from nothing.
			Sql("DROP SCHEMA IF EXISTS gam CASCADE");
			Assert.Equal(0, Run("-initialize", "-admin_name", "admin", "-admin_pass", "secret").Code);
		}

		public const string Shop = "a1000000-0000-0000-0000-000000000001";
		public const string Blog = "a2000000-0000-0000-0000-000000000002";
		public const string Clerk = "c1000000-0000-0000-0000-000000000001";
		public const string Ann = "d1000000-0000-0000-0000-000000000001";

		// The manager repository (RepId 1) with two applications and their permissions, a role
		// holding one permission, a user of that role and an event subscription.
		public static string FillManagerRepository( )
		{
			ResetDatabase();
			// These inserts give no column lists, so values must follow each table's column order;
			// they assume -initialize created repository 1.
			Sql($@"INSERT INTO gam.Application VALUES (1, 1, '{Shop}', 'Shop', 'Shop app', '1.0'), (1, 2, '{Blog}', 'Blog', 'Blog app', '2.0');
				INSERT INTO gam.AppPermission VALUES (1, 1, 'b1', 'shop_view', 'View', 'A'), (1, 1, 'b2', 'shop_edit', 'Edit', 'D'), (1, 2, 'b3', 'blog_post', 'Post', 'A');
				INSERT INTO gam.Role VALUES (1, 2, '{Clerk}', 'ext', 'Clerk', 'Clerk role');
				INSERT INTO gam.RoleAppPrm VALUES (1, 2, 1, 'b1', 'A');
				INSERT INTO gam.""User"" VALUES ('{Ann}', 'manager', 'local', 'ann', 'ann@example.com', 'Ann', 'Lee', 'hash');
				INSERT INTO gam.UserRepository VALUES ('{Ann}', 1, 2);
				INSERT INTO gam.UserMemRole VALUES (1, '{Ann}', 2);
				INSERT INTO gam.EventSubscription VALUES (1, 'e1', 'user-insert', 'On new user', 'onnewuser', true);");
			// Returns the GUID that -initialize generated for repository 1, or null if there is no
			// such row.
			return (string)Sql("SELECT RepGUID FROM gam.Repository WHERE RepId = 1");
		}

		public static object Sql( string sql )
		{
			using NpgsqlConnection connection = new NpgsqlConnection(ConnectionString);
			connection.Open();
			using NpgsqlCommand command = new NpgsqlCommand(sql, connection);
			// Opens a new connection per call and returns the first column of the first row;
			// statements that return no rows give null.
			return command.ExecuteScalar();
		}
	}
}
