/*
 * A user control that draws one bitmap scaled to fit and centred, swaps in a hover bitmap while
 * the left button is held, and toggles a selection frame on each mouse release. Every property
 * setter stores its value and calls Invalidate, so the Paint handler always redraws from the
 * current fields. The mouse handlers change state only through Highlighted and IsSelected, and the
 * Paint handler reads both.
 */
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

		/// <summary>
		/// Public field, so assigning it directly does not repaint; the MouseUp handler relies on
		/// the Highlighted assignment after it to trigger the redraw.
		/// </summary>
		public bool IsSelected;

		private bool highlighted;

		private IContainer components;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImageViewer()
		{
			InitializeComponent();
		}

		public int Index
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				index = value;
				Invalidate();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return index;
			}
		}

		public bool Highlighted
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return highlighted;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				highlighted = value;
				Invalidate();
			}
		}

		public Bitmap NormalImage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return normalImage;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				normalImage = value;
				Invalidate();
			}
		}

		public Bitmap HoverImage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return hoverImage;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				hoverImage = value;
				Invalidate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ImageViewer_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ImageViewer_Paint(object sender, PaintEventArgs e)
		{
			// The hover bitmap is used only while highlighted and only if one is set; otherwise
			// the normal bitmap is used, and if that is null nothing but the frame is drawn.
			Bitmap bitmap = (highlighted && hoverImage != null) ? hoverImage : normalImage;
			if (bitmap != null)
			{
				// The smaller of the two ratios keeps the aspect ratio. For a 120x90 control and a
				// 400x200 bitmap the ratios are 0.3 and 0.45, so 0.3 gives 120x60, drawn at
				// (0,15).
				float scale = Math.Min((float)Width / bitmap.Width, (float)Height / bitmap.Height);
				float width = bitmap.Width * scale;
				float height = bitmap.Height * scale;
				e.Graphics.DrawImage(bitmap, (Width - width) / 2, (Height - height) / 2, width, height);
			}
			if (IsSelected)
			{
				using (Pen pen = new Pen(SystemColors.Highlight, 4))
				{
					// A 4-pixel pen is centred on the outline, so insetting by 2 keeps the whole
					// stroke inside the control's bounds.
					e.Graphics.DrawRectangle(pen, 2, 2, Width - 4, Height - 4);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ImageViewer_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Highlighted = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ImageViewer_MouseUp(object sender, MouseEventArgs e)
		{
			// This runs for any button, while MouseDown highlights only for the left one, so a
			// right click toggles selection without showing the hover image.
			IsSelected = !IsSelected;
			Highlighted = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Double buffering keeps the frequent repaints caused by Invalidate from flickering; the
		/// Paint and mouse handlers are attached here, so they are active from construction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			DoubleBuffered = true;
			Size = new Size(120, 90);
			Paint += ImageViewer_Paint;
			MouseDown += ImageViewer_MouseDown;
			MouseUp += ImageViewer_MouseUp;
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

		/// <summary>
		/// Runs once, before any static member or instance of the type is first used.
		/// </summary>
		static ImageViewer()
		{
			Crypto.ResourceDecryptor.Initialize();
		}
	}
}
