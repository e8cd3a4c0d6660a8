using System;
using System.Windows.Forms;

namespace EspionRS232
{
	/// <summary>
	/// Entry point. Runs frmMain on the UI thread until the window closes.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// These two calls must run before the first form is created, so they come before
			// Application.Run.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmMain());
		}
	}
}
