/*
 * Runs the tool with command lines that need no database and checks its exit code and printed
 * text: the general help, the help of each action, unknown actions and flags, the example written
 * by -generatexml, and a settings file passed with -xml_config_file. The last two tests write
 * their XML files into a folder from Tool.NewFolder, run the tool there, and pass only the file
 * name, so the tool finds the file by a relative path.
 */
using System.IO;
using Xunit;

namespace AgamDeployTool.Tests
{
	// The jobs that need no database: help, errors of the command line, -generatexml and the
	// settings file of -xml_config_file.
	public class CommandLineTests
	{
		[Fact]
		public void HelpListsTheActions( )
		{
			var (code, output) = Tool.Run("-help");
			Assert.Equal(0, code);
			// The trailing newline means each action name must end a line of the help text, not
			// merely appear inside a longer word.
			foreach ( string action in new[] { "-import", "-initialize", "-upgradegam", "-export", "-getconnections", "-updateconnectionfile", "-generatexml", "-xml_config_file" } )
				Assert.Contains(action + "\n", output);
		}

		[Theory]
		[InlineData("import", "-file_path_package")]
		[InlineData("export", "-pkg_name")]
		[InlineData("initialize", "-connection_gam_file_path")]
		[InlineData("upgradegam", "-admin_pass")]
		[InlineData("getconnections", "-admin_name")]
		[InlineData("updateconnectionfile", "-connections")]
		public void ActionHelpListsItsFlags( string action, string flag )
		{
			// Each case pairs an action with one flag its own help must list, again as a whole
			// line ending.
			var (_, output) = Tool.Run("-" + action, "-help");
			Assert.Contains("The action " + action + " supports the following flags:", output);
			Assert.Contains(flag + "\n", output);
		}

		[Fact]
		public void UnknownActionOrFlagRunsNothing( )
		{
			Assert.Contains("Action not supported: deploy", Tool.Run("-deploy").Out);
			foreach ( string action in new[] { "import", "export", "initialize" } )
			{
				// An unknown flag added after a known one is checked on three actions that
				// otherwise need very different flags.
				var (code, output) = Tool.Run("-" + action, "-admin_name", "admin", "-colour", "red");
				Assert.Equal(0, code);
				// The exit code stays 0 even though the flag is refused. Comparing the whole
				// trimmed output shows that the known parameter is echoed, the unknown flag is
				// reported with its value, and nothing else is printed, so the action does not
				// run.
				Assert.Equal("Parameter admin_name: admin\nFlag not supported: colour red", output.TrimEnd());
			}
		}

		[Fact]
		public void GeneratedExampleIsAcceptedAsSettingsFile( )
		{
			string folder = Tool.NewFolder();
			var (code, example) = Tool.RunIn(folder, "-generatexml");
			Assert.Equal(0, code);
			Assert.Contains("<ProcessType>export</ProcessType>", example);
			File.WriteAllText(Path.Combine(folder, "settings.xml"), example);
			// The example from -generatexml is saved unchanged and read back; the read error must
			// not appear, and the file's name must be echoed as a parameter.
			var (_, output) = Tool.RunIn(folder, "-xml_config_file", "settings.xml", "-verbose", "debug");
			Assert.DoesNotContain("could not be read", output);
			Assert.Contains("Parameter xml_config_file: settings.xml", output);
		}

		[Fact]
		public void SettingsFileRunsItsActionAndRefusesOtherDocuments( )
		{
			string folder = Tool.NewFolder();
			// The settings ask for Help at DEBUG level and carry an admin password. The checks
			// show that both values are read, since the debug line and the action list appear, and
			// that the password does not show up in the output.
			File.WriteAllText(Path.Combine(folder, "help.xml"), "<DP_Parms><GeneralSettings><ProcessType>Help</ProcessType><GamAdminPass>hidden</GamAdminPass><Verbose>DEBUG</Verbose></GeneralSettings></DP_Parms>");
			var (_, output) = Tool.RunIn(folder, "-xml_config_file", "help.xml");
			Assert.DoesNotContain("hidden", output);
			Assert.Contains("[DEBUG] - End - Load parameters from file", output);
			Assert.Contains("The tool supports the following actions:", output);

			File.WriteAllText(Path.Combine(folder, "other.xml"), "<Settings><Verbose>debug</Verbose></Settings>");
			// A document with another root element and a text that is no XML at all both end in
			// the same read error. Its message starts a JSON list of messages.
			Assert.Contains("ERROR: XML file could not be read: [{", Tool.RunIn(folder, "-xml_config_file", "other.xml").Out);
			File.WriteAllText(Path.Combine(folder, "text.xml"), "not a document");
			Assert.Contains("ERROR: XML file could not be read: [{", Tool.RunIn(folder, "-xml_config_file", "text.xml").Out);
		}
	}
}
