/*
 * Holds static fields of framework value types that helpers elsewhere return directly, such as
 * OptionsForm.GetBackColor, OptionsForm.GetDialogResult and ImageResources.GetTypeHandle. The
 * nested PaddingBlock struct has an explicit 52-byte layout and no fields. The class and the
 * struct each have a static constructor that calls Crypto.ResourceDecryptor.Initialize before
 * first use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal class InlineFields
{
	[StructLayout(LayoutKind.Explicit, Pack = 1, Size = 52)]
	private struct PaddingBlock
	{
		static PaddingBlock()
		{
			Crypto.ResourceDecryptor.Initialize();
		}
	}

	internal static Color fieldimpl1;

	internal static SizeF fieldimpl2;

	internal static float fieldimpl3;

	internal static DialogResult fieldimpl4;

	internal static Size fieldimpl5;

	internal static PointF fieldimpl6;

	internal static Point fieldimpl7;

	internal static IntPtr fieldimpl8;

	internal static double fieldimpl9;

	internal static RuntimeTypeHandle fieldimpl10;

	internal static DateTime fieldimpl11;

	internal static PixelFormat fieldimpl12;

	internal static MouseButtons fieldimpl13;

	internal static RuntimeFieldHandle fieldimpl14;

	internal static LicenseUsageMode fieldimpl15;

	internal static x.ExtraKind fieldimpl16;

	internal static d.ExtraMode fieldimpl17;

	internal static PlatformID fieldimpl18;

	static InlineFields()
	{
		Crypto.ResourceDecryptor.Initialize();
	}
}
