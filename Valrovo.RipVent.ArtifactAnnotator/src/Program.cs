/*
 * Starts the application by setting the chart library's deployment key, enabling visual styles and
 * running FormMain.
 */
using Arction.WinForms.Charting;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Valrovo.RipVent.ArtifactAnnotator {
	static class Program {
		private const string Key = "ENCRYPTED_DEPLOYMENT_KEY_PLACEHOLDER";

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() {
			// The key is decrypted using the executing assembly's full name and is set before any
			// form is created.
			LightningChartUltimate.SetDeploymentKey(Encrypt.DecryptString(Key, Assembly.GetExecutingAssembly().ToString()));
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormMain());
		}
	}
}
