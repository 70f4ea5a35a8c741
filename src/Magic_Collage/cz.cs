using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Magic_Collage.Controls
{
	public class ImageViewer : UserControl
	{
		private int index;

		private Bitmap normalImage;

		private Bitmap hoverImage;

		public bool IsSelected;

		private IContainer components;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImageViewer()
		{
		}

		public int Index
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
		}

		public bool Highlighted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public Bitmap NormalImage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public Bitmap HoverImage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ImageViewer_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ImageViewer_Paint(object sender, PaintEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ImageViewer_MouseDown(object sender, MouseEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ImageViewer_MouseUp(object sender, MouseEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsEnabledState()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsVisibleState()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetWidthOf(object image)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetHeightOf(object image)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawFrame(object graphics, object image, int x, int y, int width, int height)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFrameSource(object control)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetFrame(object control)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearFrame(object control)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHighlight(object control, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFrameSize(object control, Size size)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFrameSource(object control, object source)
		{
		}

		static ImageViewer()
		{
			Crypto.ResourceDecryptor.bwf();
		}
	}
}
