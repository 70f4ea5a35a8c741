/*
 * Shared reflection and control helpers, plus tests for start-up licensing, the main form's
 * thumbnails and collage, and the options dialog. Call invokes a method of any visibility by name,
 * Field reads a private instance field, All collects controls of a type from the whole tree, and
 * Picture writes a solid-colour PNG to the temp folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Imaging;
using Editor;
using Magic_Collage.Controls;
using Magic_Collage.Forms;
using Magic_Collage.Properties;
using Magic_Collage.Startup;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MagicCollageTests
{
	internal static object Call(object target, string name, params object[] args)
	{
		// Looks methods up by name alone, so an overloaded name cannot be resolved. Exceptions
		// from the called method arrive wrapped in TargetInvocationException.
		return target.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).Invoke(target, args);
	}

	internal static T Field<T>(object target, string name)
	{
		return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
	}

	internal static IEnumerable<T> All<T>(Control parent)
	{
		// Depth-first: a child's descendants come before the child itself. The cast goes through
		// object because T is unconstrained.
		return parent.Controls.Cast<Control>().SelectMany(child => All<T>(child).Concat(child is T ? new[] { (T)(object)child } : new T[0]));
	}

	internal static string Picture(int width, int height, Color color)
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
		using (Bitmap bitmap = new Bitmap(width, height))
		{
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(color);
			}
			bitmap.Save(file);
		}
		return file;
	}

	[Fact]
	public void StartRefusesWithoutLicence()
	{
		MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
		// Main is called through reflection, so the LicenseException from the refused licence
		// arrives wrapped.
		TargetInvocationException error = Assert.Throws<TargetInvocationException>(() => main.Invoke(null, null));
		Assert.IsType<LicenseException>(error.InnerException);
	}

	[Fact]
	public void AddedPicturesBecomeSelectedThumbnailsAndAClickTogglesOne()
	{
		using (MainForm form = new MainForm())
		{
			form.Show();
			// The empty temp file in the middle is not a picture, so only two viewers are
			// expected.
			form.AddPictures(new[] { Picture(40, 30, Color.Red), Path.GetTempFileName(), Picture(30, 40, Color.Blue) });
			ImageViewer[] viewers = All<ImageViewer>(form).OrderBy(viewer => viewer.Index).ToArray();
			Assert.Equal(new[] { 0, 1 }, viewers.Select(viewer => viewer.Index));
			Assert.All(viewers, viewer => Assert.True(viewer.IsSelected));
			Assert.Equal(30, viewers[0].NormalImage.Height);
			MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
			// A press highlights the viewer. The release clears the highlight and toggles only
			// that viewer out of the selection.
			Call(viewers[1], "OnMouseDown", press);
			Assert.True(viewers[1].Highlighted);
			Call(viewers[1], "OnMouseUp", press);
			Assert.False(viewers[1].Highlighted);
			Assert.False(viewers[1].IsSelected);
			Assert.True(viewers[0].IsSelected);
		}
	}

	[Fact]
	public void CollageDrawsTheSelectedPicturesOnOnePageAndOpensTheEditor()
	{
		using (MainForm form = new MainForm())
		{
			form.AddPictures(new[] { Picture(40, 30, Color.Red), Picture(30, 30, Color.Blue) });
			CaptureEditorForm editor = form.CreateCollage();
			Bitmap page = Field<Bitmap>(editor, "layout");
			// Relies on the default border of 10 and margin of 5: 10+40+5+30+10 wide and 10+30+10
			// high.
			Assert.Equal(new Size(10 + 40 + 5 + 30 + 10, 10 + 30 + 10), page.Size);
			Assert.Equal("Page 1 - 95x50", editor.Text);
			// (5,5) lies in the white border, (30,25) inside the red tile at 10 to 50, and (70,25)
			// inside the blue tile at 55 to 85.
			Assert.Equal(Color.White.ToArgb(), page.GetPixel(5, 5).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), page.GetPixel(30, 25).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), page.GetPixel(70, 25).ToArgb());
			foreach (ImageViewer viewer in All<ImageViewer>(form))
			{
				viewer.IsSelected = false;
			}
			Assert.Null(form.CreateCollage());
		}
	}

	[Fact]
	public void OptionsOkIsDisabledOnABadNumberAndSavesGoodOnes()
	{
		// Reset makes the boxes show the defaults 10, 5 and 3. The final Reset restores them for
		// the tests that rely on them.
		Settings.Default.Reset();
		using (OptionsForm form = new OptionsForm())
		{
			form.Show();
			TextBox[] boxes = All<TextBox>(form).ToArray();
			ActionButton ok = All<ActionButton>(form).Single();
			Assert.Equal(new[] { "10", "5", "3" }, boxes.Select(box => box.Text));
			// A non-number disables OK, and so does 0 in the third box. OK is enabled only once
			// all three boxes hold acceptable numbers.
			boxes[0].Text = "x";
			Assert.False(ok.Enabled);
			boxes[0].Text = "20";
			boxes[2].Text = "0";
			Assert.False(ok.Enabled);
			boxes[1].Text = "8";
			boxes[2].Text = "4";
			Assert.True(ok.Enabled);
			ok.PerformClick();
			Assert.Equal(DialogResult.OK, form.DialogResult);
		}
		// Reload reads the stored settings back, showing that the OK click saved them.
		Settings.Default.Reload();
		Assert.Equal(new[] { 20, 8, 4 }, new[] { Settings.Default.Border, Settings.Default.InterMargin, Settings.Default.MaxFact });
		Settings.Default.Reset();
	}
}
