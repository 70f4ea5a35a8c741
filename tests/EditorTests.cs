/*
 * Tests of CaptureEditorForm that reach its private controls, fields and handlers through
 * reflection. Each test opens an editor on a layout bitmap, clicks a control, runs the conversion
 * tick by hand and reads the private result. Together they check the sizes each mode produces, the
 * zoom steps and band count, the highlighting and replacement on a picture drop, and saving in the
 * format named by the extension.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Editor;
using Magic_Collage.Controls;
using Xunit;
using static MagicCollageTests;

public class EditorTests
{
	/// <summary>
	/// The form is shown so that its controls and handles exist before any test drives them.
	/// </summary>
	internal static CaptureEditorForm Open(Bitmap layout)
	{
		CaptureEditorForm editor = new CaptureEditorForm(1, layout.Width + "x" + layout.Height, layout, "Page {0} - {1}");
		editor.Show();
		return editor;
	}

	/// <summary>
	/// Buttons are clicked with PerformClick and other controls through their protected OnClick.
	/// convertTimer_Tick is then called directly, so the test need not wait for the timer.
	/// </summary>
	internal static Bitmap Converted(CaptureEditorForm editor, string click)
	{
		Control control = Field<Control>(editor, click);
		if (control is Button)
		{
			((Button)control).PerformClick();
		}
		else
		{
			Call(control, "OnClick", EventArgs.Empty);
		}
		Call(editor, "convertTimer_Tick", null, EventArgs.Empty);
		return Field<Bitmap>(editor, "result");
	}

	[Fact]
	public void ModesSqueezeAcrossOrAlongAndMaxAreaKeepsMore()
	{
		Bitmap layout = ImageHelpers2Tests.Noisy(160, 160, Rectangle.Empty);
		using (CaptureEditorForm editor = Open(layout))
		{
			// The simple view returns the very layout object it was given.
			Assert.Same(layout, Converted(editor, "transLabelSimpleView"));
			Assert.False(Field<Button>(editor, "maxAreaItem").Enabled);
			// On a 160x160 all-noise layout, the vertical band mode takes 40 off the width and the
			// horizontal band mode takes 40 off the height. Max area keeps the full size, while
			// max energy also gives 160x120.
			Assert.Equal(new Size(120, 160), Converted(editor, "transLabelBandVertical").Size);
			Assert.Equal(new Size(160, 120), Converted(editor, "transLabelBandHorizontal").Size);
			Assert.Equal(new Size(160, 160), Converted(editor, "maxAreaItem").Size);
			Assert.Equal(new Size(160, 120), Converted(editor, "maxEnergieItem").Size);
		}
	}

	[Fact]
	public void ZoomStepsTheShownSizeAndBandCountReRunsTheMode()
	{
		// A 160x100 noise picture with a flat grey strip 40 wide down its left edge.
		using (CaptureEditorForm editor = Open(ImageHelpers2Tests.Noisy(160, 100, new Rectangle(0, 0, 40, 100))))
		{
			Assert.Equal(120, Converted(editor, "transLabelBandVertical").Width);
			// Clicking layoutScale re-runs the conversion with a new width of 100, and its label
			// reads "8 bands".
			Assert.Equal(100, Converted(editor, "layoutScale").Width);
			Assert.Equal("8 bands", Field<ActionButton>(editor, "layoutScale").Text);
			ActionButton zoom = Field<ActionButton>(editor, "resultScale");
			PictureBox image = Field<PictureBox>(editor, "image");
			// The first zoom click shows 200x200; two more clicks reach "Zoom 50 %" and 50x50.
			zoom.PerformClick();
			Assert.Equal(new Size(200, 200), image.Size);
			zoom.PerformClick();
			zoom.PerformClick();
			Assert.Equal("Zoom 50 %", zoom.Text);
			Assert.Equal(new Size(50, 50), image.Size);
		}
	}

	[Fact]
	public void DroppedPictureIsHighlightedThenReplacesTheLayout()
	{
		using (CaptureEditorForm editor = Open(new Bitmap(40, 40)))
		{
			Control target = Field<Control>(editor, "pictureDropTarget");
			// The drop carries a freshly saved 30x20 green PNG; entering with it highlights the
			// target.
			DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { Picture(30, 20, Color.Green) }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			Call(target, "OnDragEnter", drop);
			Assert.Equal(SystemColors.Highlight, target.BackColor);
			string text = Path.GetTempFileName();
			// An empty temp file is not a picture: the layout stays 40x40, but pictureDropTimer is
			// running.
			Call(target, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { text }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
			Assert.Equal(new Size(40, 40), Field<Bitmap>(editor, "layout").Size);
			Assert.True(Field<Timer>(editor, "pictureDropTimer").Enabled);
			// After a real drop and a manual timer tick, the highlight is gone and the green
			// picture is the new layout.
			Call(target, "OnDragDrop", drop);
			Call(editor, "pictureDropTimer_Tick", null, EventArgs.Empty);
			Assert.NotEqual(SystemColors.Highlight, target.BackColor);
			Assert.Equal(new Size(30, 20), Field<Bitmap>(editor, "layout").Size);
			Assert.Equal(Color.Green.ToArgb(), Converted(editor, "transLabelSimpleView").GetPixel(3, 3).ToArgb());
		}
	}

	[Fact]
	public void ResultIsSavedInTheFormatOfTheExtension()
	{
		using (CaptureEditorForm editor = Open(new Bitmap(30, 20)))
		{
			foreach (ImageFormat format in new[] { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp })
			{
				// Jpeg is saved as ".jpg" and the others as their lower-case format name, so the
				// format read back must match the one the extension named.
				string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + (format == ImageFormat.Jpeg ? ".jpg" : "." + format.ToString().ToLowerInvariant()));
				Call(editor, "SaveImageToFile", file);
				using (Image saved = Image.FromFile(file))
				{
					Assert.Equal(format.Guid, saved.RawFormat.Guid);
					Assert.Equal(new Size(30, 20), saved.Size);
				}
			}
		}
	}
}
