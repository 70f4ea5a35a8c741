/*
 * Main window with a row of three buttons above a scrolling thumbnail panel. Adding pictures loads
 * each file into a selected ImageViewer, and its Index is its position in the panel. Collage takes
 * the bitmaps of the selected viewers and lets ImageHelpers2 place them as tiles using the Border,
 * InterMargin and MaxFact settings. It then paints them on a white page and opens that page in a
 * CaptureEditorForm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Editor;
using Imaging2;
using Magic_Collage.Controls;
using Magic_Collage.Forms;
using Magic_Collage.Properties;

namespace App.Imaging
{
	public class MainForm : Form
	{
		private FlowLayoutPanel thumbnails = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

		public MainForm()
		{
			Text = "Magic Collage";
			Size = new Size(800, 600);
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			buttons.Controls.Add(CreateButton("Add pictures…", AddPicturesClick));
			buttons.Controls.Add(CreateButton("Options…", OptionsClick));
			buttons.Controls.Add(CreateButton("Collage", CollageClick));
			// The Fill panel is added before the Top panel, so it is docked last and takes only
			// the space left below the button row.
			Controls.Add(thumbnails);
			Controls.Add(buttons);
		}

		private static ActionButton CreateButton(string text, EventHandler click)
		{
			ActionButton button = new ActionButton { Text = text, AutoSize = true };
			button.DDE_ClickEvent += click;
			return button;
		}

		private void AddPicturesClick(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff" })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					AddPictures(dialog.FileNames);
				}
			}
		}

		internal void AddPictures(string[] files)
		{
			foreach (string file in files)
			{
				try
				{
					// Index is the panel's count before the add, so indices run 0, 1, 2 in load
					// order. A file that fails to load takes no index, so three files with an
					// unreadable middle one give 0 and 1.
					thumbnails.Controls.Add(new ImageViewer { Index = thumbnails.Controls.Count, NormalImage = new Bitmap(file), IsSelected = true });
				}
				catch (ArgumentException)
				{
					// not a picture: it gets no thumbnail
				}
			}
		}

		private void OptionsClick(object sender, EventArgs e)
		{
			using (OptionsForm form = new OptionsForm())
			{
				form.ShowDialog(this);
			}
		}

		private void CollageClick(object sender, EventArgs e)
		{
			CreateCollage()?.Show(this);
		}

		internal CaptureEditorForm CreateCollage()
		{
			List<Bitmap> pictures = new List<Bitmap>();
			foreach (ImageViewer viewer in thumbnails.Controls)
			{
				if (viewer.IsSelected)
				{
					pictures.Add(viewer.NormalImage);
				}
			}
			// With nothing selected no editor is built, and CollageClick's null check shows
			// nothing.
			if (pictures.Count == 0)
			{
				return null;
			}
			int border = Settings.Default.Border;
			ArrayList tiles = ImageHelpers2.SplitBitmapTiles(pictures.ToArray(), border, Settings.Default.InterMargin, Settings.Default.MaxFact);
			// The page size is the furthest tile edge, rounded up, plus one border. For example,
			// tiles 40x30 and 30x30 with border 10 and margin 5 end at right 85 and bottom 40,
			// giving a 95x50 page.
			float right = 0, bottom = 0;
			foreach (ImageHelpers2.TileInfo tile in tiles)
			{
				right = Math.Max(right, tile.Origin.X + tile.TileSize.Width);
				bottom = Math.Max(bottom, tile.Origin.Y + tile.TileSize.Height);
			}
			Bitmap page = new Bitmap((int)Math.Ceiling(right) + border, (int)Math.Ceiling(bottom) + border);
			using (Graphics graphics = Graphics.FromImage(page))
			{
				graphics.Clear(Color.White);
				foreach (ImageHelpers2.TileInfo tile in tiles)
				{
					graphics.DrawImage(tile.Thumbnail, new RectangleF(tile.Origin, tile.TileSize));
				}
			}
			// The editor's title shows page 1 and the size text, for example "Page 1 - 95x50".
			return new CaptureEditorForm(1, page.Width + "x" + page.Height, page, "Page {0} - {1}");
		}
	}
}
