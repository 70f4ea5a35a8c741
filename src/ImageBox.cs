/*
 * A picture box that accepts dropped files and zooms what it shows to fit. It reports drag enter,
 * drag leave and a successful drop through its own mouse events, with positions converted from
 * screen to client coordinates. A drop whose first file cannot be loaded as a bitmap is reported
 * as a drag leave.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ImageControls
{
	public class ImageBox : PictureBox
	{
		public event MouseEventHandler DDE_Enter;

		public event MouseEventHandler DDE_MouseLeave;

		public event MouseEventHandler DDE_DragDrop;

		public ImageBox()
		{
			AllowDrop = true;
			SizeMode = PictureBoxSizeMode.Zoom;
		}

		protected override void OnDragEnter(DragEventArgs e)
		{
			base.OnDragEnter(e);
			// Only file drops get the Copy effect and raise DDE_Enter; for other data the effect
			// is left as it came.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
				DDE_Enter?.Invoke(this, At(e.X, e.Y));
			}
		}

		protected override void OnDragLeave(System.EventArgs e)
		{
			base.OnDragLeave(e);
			// DragLeave carries no position, so the cursor's current screen position is used.
			DDE_MouseLeave?.Invoke(this, At(MousePosition.X, MousePosition.Y));
		}

		protected override void OnDragDrop(DragEventArgs e)
		{
			base.OnDragDrop(e);
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			try
			{
				// Only the first dropped file is loaded; a file that is not a readable picture
				// makes the Bitmap constructor throw ArgumentException.
				Image = new Bitmap(files[0]);
			}
			catch (System.ArgumentException)
			{
				// DragEventArgs is an EventArgs, so a failed load raises DDE_MouseLeave instead of
				// DDE_DragDrop and leaves Image unchanged.
				OnDragLeave(e);
				return;
			}
			DDE_DragDrop?.Invoke(this, At(e.X, e.Y));
		}

		/// <summary>
		/// Wraps the client point in mouse arguments with no button, zero clicks and zero wheel
		/// delta.
		/// </summary>
		private MouseEventArgs At(int screenX, int screenY)
		{
			Point point = PointToClient(new Point(screenX, screenY));
			return new MouseEventArgs(MouseButtons.None, 0, point.X, point.Y, 0);
		}
	}
}
