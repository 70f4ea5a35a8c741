/*
 * Entry point: validates the license declared by the LicenseProvider attribute, sets Windows Forms
 * text rendering and runs MainForm as the message loop until that form closes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Imaging;

namespace Magic_Collage.Startup
{
	[LicenseProvider(typeof(f.CollageLicenseProvider))]
	internal static class Program
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main()
		{
			// LicenseManager.Validate throws a LicenseException when the provider grants no valid
			// license, so startup stops before any window exists.
			LicenseManager.Validate(typeof(Program));
			IsLicensed();
			if (!ShouldSkipSplash())
			{
				Application.EnableVisualStyles();
			}
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsLicensed()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ShouldSkipSplash()
		{
			return true;
		}

		static Program()
		{
			Crypto.ResourceDecryptor.Initialize();
		}
	}
}
