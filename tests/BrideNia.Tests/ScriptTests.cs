/*
 * Compiles the shipped OutputRedirector.cs in memory and runs its Initialize with the working
 * directory set to a temporary folder. It then writes sample console lines, loads the
 * Logs/Console.log they produced into the main form, and checks the parsed IP, account count and
 * row count.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.IO;
using Microsoft.CSharp;
using Xunit;

namespace BrideNia.Tests
{
	public class ScriptTests
	{
		[Fact]
		public void ScriptWritesALogThatTheProgramLoads()
		{
			string script = Path.Combine(System.Windows.Forms.Application.StartupPath, "SolroLin Scripts", "OutputRedirector.cs");
			CompilerParameters options = new CompilerParameters();
			options.GenerateInMemory = true;
			CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromFile(options, script);
			Assert.Empty(built.Errors);

			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			string current = Environment.CurrentDirectory;
			// Console.Out and the current directory are saved so the finally block restores both
			// even if the script throws; otherwise later tests would keep writing through the
			// redirect.
			TextWriter console = Console.Out;
			try
			{
				Environment.CurrentDirectory = folder;
				built.CompiledAssembly.GetType("SolroLin.Scripts.OutputRedirector").GetMethod("Initialize").Invoke(null, null);
				Console.WriteLine("Client: 10.1.2.3: Connected. [1 Online]");
				// A blank line and a login written in two calls are included, and the load must
				// still yield one IP with one account and two rows in dataTable2.
				Console.WriteLine();
				Console.Write("Login: 10.1.2.3: ");
				Console.WriteLine("Valid credentials for 'zed'");
				Console.Out.Flush();
			}
			finally
			{
				Console.SetOut(console);
				Environment.CurrentDirectory = current;
			}

			Form1 form = Ui.Start();
			Ui.Load(form, Path.Combine(folder, "Logs", "Console.log"), "loadLog");
			DataRow row = Ui.Get<DataTable>(form, "dataTable1").Rows[0];
			Assert.Equal("10.1.2.3", row["IP address"]);
			Assert.Equal(1, row["Accounts"]);
			Assert.Equal(2, Ui.Get<DataTable>(form, "dataTable2").Rows.Count);
			// The entries were stamped when they were written, so Form1.Inizio must fall within a
			// minute of now.
			Assert.True(DateTime.Now - Form1.Inizio < TimeSpan.FromMinutes(1));
			form.Close();
		}
	}
}
