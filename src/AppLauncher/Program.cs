/*
 * Starts the main window only when SingleInstanceGuard finds no running instance; otherwise it
 * brings that existing process forward and exits.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using WindowsFormsAnalyse;
namespace AppLauncher
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Process process = SingleInstanceGuard.GetRunningInstance();
			if (process == null)
			{
				Application.EnableVisualStyles();
				// This must run before any window is created, so it comes before FormMainWindow is
				// constructed.
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new FormMainWindow(args));
				return;
			}
			SingleInstanceGuard.ActivateRunningInstance(process);
		}
	}
}
