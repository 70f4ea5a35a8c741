/*
 * Shows a layout bitmap on the left and a narrowed result on the right, with buttons to choose
 * Simple, Vertical bands or Horizontal bands mode. Each mode click stores its control in mode and
 * restarts convertTimer, so a burst of clicks leads to one Convert call. Convert passes layout to
 * ImageHelpers2.ScaleBitmap, rotating it for the horizontal case, then resizes and repaints the
 * result box. Dropping a picture or changing the band count re-raises the current mode's click,
 * and the context menu writes result to a file.
 */
using System;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Resources;

namespace Editor {
    public class CaptureEditorForm : Form {

		private ArrayList constraintList;
		private Color clickColor;
		private string format;
		private Bitmap layout;
		private Bitmap result;
		private double time;
		private IContainer components;
		private Magic_Collage.Controls.ImageViewer undoRedoStack;
		private Panel resultPanel;
		private Panel bandPanel;
		private Magic_Collage.Controls.ActionButton maxEnergieItem;
		private Magic_Collage.Controls.ActionButton maxAreaItem;
		private PictureBox image;
		private Panel resultTrackBarPanel;
		private Magic_Collage.Controls.ActionButton resultScale;
		private Panel layoutTrackBarPanel;
		private Magic_Collage.Controls.ActionButton layoutScale;
		private Rendering.DataModel transLabelSimpleView;
		private Rendering.DataModel accuracyLabel;
		private Timer convertTimer;
		private Rendering.DataModel transLabelBandHorizontal;
		private Rendering.DataModel transLabelBandVertical;
		private ImageControls.ImageBox pictureDropTarget;
		private Label leftSpace;
		private Label rightSpace;
		private Timer pictureDropTimer;
		private ContextMenuStrip exportSubmenu;
		private ToolStripMenuItem saveAsJpgMenuItem;
		private ToolStripMenuItem saveAsPngMenuItem;
		private SaveFileDialog imageSaveDialog;
		/// <summary>
		/// Convert and UpdateBandPanel compare this by reference against the three mode controls,
		/// and InvokeOnClick re-raises its click.
		/// </summary>
		private Rendering.DataModel mode;
		/// <summary>
		/// In both band modes this ends up equal to layoutScale.Value.
		/// </summary>
		private int bands;
		/// <summary>
		/// Largest share of total edge energy ScaleBitmap may drop: 0.25 for Max energy, 0.02 for
		/// Max area.
		/// </summary>
		private float ratio = 0.25f;

        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern void SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

		/// <summary>
		/// InitializeComponent must run first because every later step reads controls it creates;
		/// the closing Simple click sets mode before anything can pass it to InvokeOnClick.
		/// </summary>
		public CaptureEditorForm(int aPageNr, string aFormat, Bitmap aLayout, string aPrintLayoutFormat) {
			InitializeComponent();
			format = aFormat;
			layout = aLayout;
			Text = string.Format(aPrintLayoutFormat, aPageNr, aFormat);
			pictureDropTarget.Image = layout;
			clickColor = SystemColors.Highlight;
			UpdateScales();
			transLabelSimpleView_Click();
		}

		private void transLabelSimpleView_Click() {
			mode = transLabelSimpleView;
			SetToFixedAccuracyMode();
			UpdateBandPanel();
			// Stop then Start restarts the 200 ms interval, so Convert runs once, after the last
			// of several quick clicks.
			convertTimer.Stop();
			convertTimer.Start();
		}

		private void transLabelBandVertical_Click(int bandCount) {
			mode = transLabelBandVertical;
			bands = bandCount;
			UpdateBandPanel();
			convertTimer.Stop();
			convertTimer.Start();
		}
		private void transLabelBandHorizontal_Click(SizeF bandSize) {
			mode = transLabelBandHorizontal;
			// The caller passes layout.Height divided by layoutScale.Value, so this recovers that
			// value: a 600 pixel high layout at 4 bands gives a band height of 150, and 600 / 150
			// = 4.
			bands = (int)Math.Round(layout.Height / bandSize.Height);
			UpdateBandPanel();
			convertTimer.Stop();
			convertTimer.Start();
		}
		private void UpdateBandPanel() {
			foreach (Control label in new Control[] { transLabelSimpleView, transLabelBandVertical, transLabelBandHorizontal }) {
				label.ForeColor = label == mode ? clickColor : ForeColor;
			}
			maxEnergieItem.Enabled = maxAreaItem.Enabled = mode != transLabelSimpleView;
		}
		private void pictureDropTarget_DDE_Enter(object sender, MouseEventArgs e) {
			pictureDropTarget.BackColor = clickColor;
		}
		private void pictureDropTarget_DDE_MouseLeave(object sender, MouseEventArgs e) {
			pictureDropTimer.Start();
		}
		private void pictureDropTarget_DDE_DragDrop(object sender, MouseEventArgs e) {
			// The dropped image becomes the new source; re-raising the current mode's click
			// converts it again, and the timer clears the highlight later.
			layout = (Bitmap)pictureDropTarget.Image;
			pictureDropTimer.Start();
			InvokeOnClick(mode, EventArgs.Empty);
		}
		private void pictureDropTimer_Tick(object sender, EventArgs e) {
			pictureDropTimer.Stop();
			pictureDropTarget.BackColor = Color.Empty;
		}
		private void resultScale_ValueChanged(object sender, EventArgs e) {
			UpdateScales();
			UpdateResultImage();
		}

		private void image_Paint(object sender, PaintEventArgs e) {
			if (result != null) {
				e.Graphics.DrawImage(result, 0, 0, image.Width, image.Height);
			}
		}
		private void convertTimer_Tick(object sender, EventArgs e) {
			convertTimer.Stop();
			Convert();
		}
		private void SetToFixedAccuracyMode() {
			// Shows layout right away, without waiting for the timer.
			result = layout;
			accuracyLabel.Text = "100 %";
			maxEnergieItem.Enabled = maxAreaItem.Enabled = false;
		}
		private void Convert() {
			DateTime start = DateTime.Now;
			ProgressIndicator(0);
			if (mode == transLabelSimpleView) {
				result = layout;
			} else if (mode == transLabelBandVertical) {
				result = new Imaging2.ImageHelpers2().ScaleBitmap(layout, bands, ratio);
			} else {
				// ScaleBitmap only removes columns, so a clone is turned a quarter turn, narrowed
				// and turned back, which removes rows instead; the clone keeps layout itself
				// unrotated.
				Bitmap turned = (Bitmap)layout.Clone();
				turned.RotateFlip(RotateFlipType.Rotate90FlipNone);
				result = new Imaging2.ImageHelpers2().ScaleBitmap(turned, bands, ratio);
				result.RotateFlip(RotateFlipType.Rotate270FlipNone);
			}
			ProgressIndicator(100);
			time = (DateTime.Now - start).TotalSeconds;
			// Compares pixel counts: an 800 by 600 layout narrowed to 600 by 600 reports 75 %.
			accuracyLabel.Text = string.Format("{0:0.#} % of the area kept, {1:0.00} s", 100.0 * result.Width * result.Height / (layout.Width * layout.Height), time);
			UpdateResultImage();
		}
		private void ProgressIndicator(int progress) {
			accuracyLabel.Text = progress + " %";
			// Convert runs on the UI thread, so Refresh is needed to paint the new text before
			// Convert returns.
			accuracyLabel.Refresh();
		}
		private void UpdateResultImage() {
			// Zoom is a percentage with integer division: an 800 by 600 result at 50 gives a 400
			// by 300 box, which image_Paint fills.
			image.Size = new Size(result.Width * resultScale.Value / 100, result.Height * resultScale.Value / 100);
			image.Invalidate();
		}
		private void UpdateScales() {
			resultScale.Text = "Zoom " + resultScale.Value + " %";
			layoutScale.Text = layoutScale.Value + " bands";
		}
		private void image_MouseDown(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				ReleaseCapture();
				SendMessage(Handle, 0xA1, 2, 0);
			}
		}
		private void maxEnergieItem_DDE_ClickEvent(object sender, EventArgs e) {
			ratio = 0.25f;
			convertTimer.Stop();
			convertTimer.Start();
		}
		private void maxAreaItem_DDE_ClickEvent(object sender, EventArgs e) {
			ratio = 0.02f;
			convertTimer.Stop();
			convertTimer.Start();
		}
		private void exportImageToFile(string fileName) {
			string extension = Path.GetExtension(fileName).ToLowerInvariant();
			// .jpg or .jpeg gives JPEG and .bmp gives BMP, in any letter case; any other or no
			// extension gives PNG.
			result.Save(fileName, extension == ".jpg" || extension == ".jpeg" ? ImageFormat.Jpeg : extension == ".bmp" ? ImageFormat.Bmp : ImageFormat.Png);
		}
		private void SaveImageToFile(string fileName) {
			exportImageToFile(fileName);
		}
		private void ExportToBackground(string fileName) {
			exportImageToFile(fileName);
			// The file is written first so that its path exists when passed to
			// SystemParametersInfo.
			SystemParametersInfo(20, 0, fileName, 3);
		}
		private void exportToBackgroundToolStripMenuItem_Click(object sender, EventArgs e) {
			// The .bmp name makes exportImageToFile write BMP data.
			ExportToBackground(Path.Combine(Path.GetTempPath(), "MagicCollage.bmp"));
		}
		private void saveAsJpgMenuItem_Click(object sender, EventArgs e) {
			// The shared dialog's filter is reset on each use; the written format still follows
			// the extension actually entered.
			imageSaveDialog.Filter = "JPG picture|*.jpg";
			if (imageSaveDialog.ShowDialog(this) == DialogResult.OK) {
				SaveImageToFile(imageSaveDialog.FileName);
			}
		}
		private void saveAsPngMenuItem_Click(object sender, EventArgs e) {
			imageSaveDialog.Filter = "PNG picture|*.png";
			if (imageSaveDialog.ShowDialog(this) == DialogResult.OK) {
				SaveImageToFile(imageSaveDialog.FileName);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region C# designer
		/// <summary>
		/// The resultScale click handler cycles the zoom 100, 200, 25, 50, 100 and the layoutScale
		/// one cycles the band count 4, 8, 16, 2, 4.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			convertTimer = new Timer(components) { Interval = 200 };
			pictureDropTimer = new Timer(components) { Interval = 500 };
			saveAsJpgMenuItem = new ToolStripMenuItem("Save as JPG", null, saveAsJpgMenuItem_Click);
			saveAsPngMenuItem = new ToolStripMenuItem("Save as PNG", null, saveAsPngMenuItem_Click);
			exportSubmenu = new ContextMenuStrip(components);
			exportSubmenu.Items.AddRange(new ToolStripItem[] { saveAsJpgMenuItem, saveAsPngMenuItem, new ToolStripMenuItem("Export to background", null, exportToBackgroundToolStripMenuItem_Click) });
			imageSaveDialog = new SaveFileDialog();
			transLabelSimpleView = new Rendering.DataModel { Text = "Simple" };
			transLabelBandVertical = new Rendering.DataModel { Text = "Vertical bands" };
			transLabelBandHorizontal = new Rendering.DataModel { Text = "Horizontal bands" };
			maxEnergieItem = new Magic_Collage.Controls.ActionButton { Text = "Max energy", AutoSize = true };
			maxAreaItem = new Magic_Collage.Controls.ActionButton { Text = "Max area", AutoSize = true };
			layoutScale = new Magic_Collage.Controls.ActionButton { Value = 4, AutoSize = true };
			resultScale = new Magic_Collage.Controls.ActionButton { Value = 100, AutoSize = true };
			layoutTrackBarPanel = new FlowLayoutPanel { AutoSize = true };
			resultTrackBarPanel = new FlowLayoutPanel { AutoSize = true };
			accuracyLabel = new Rendering.DataModel();
			bandPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			image = new PictureBox { ContextMenuStrip = exportSubmenu };
			resultPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
			pictureDropTarget = new ImageControls.ImageBox { Dock = DockStyle.Left, Width = 200 };
			layoutTrackBarPanel.Controls.Add(layoutScale);
			resultTrackBarPanel.Controls.Add(resultScale);
			bandPanel.Controls.AddRange(new Control[] { transLabelSimpleView, transLabelBandVertical, transLabelBandHorizontal, maxEnergieItem, maxAreaItem, layoutTrackBarPanel, resultTrackBarPanel, accuracyLabel });
			resultPanel.Controls.Add(image);
			Controls.AddRange(new Control[] { resultPanel, pictureDropTarget, bandPanel });
			transLabelSimpleView.Click += delegate { transLabelSimpleView_Click(); };
			transLabelBandVertical.Click += delegate { transLabelBandVertical_Click(layoutScale.Value); };
			transLabelBandHorizontal.Click += delegate { transLabelBandHorizontal_Click(new SizeF(layout.Width, layout.Height / (float)layoutScale.Value)); };
			maxEnergieItem.DDE_ClickEvent += maxEnergieItem_DDE_ClickEvent;
			maxAreaItem.DDE_ClickEvent += maxAreaItem_DDE_ClickEvent;
			resultScale.DDE_ClickEvent += delegate { resultScale.Value = resultScale.Value == 200 ? 25 : resultScale.Value * 2; };
			resultScale.ValueChanged += resultScale_ValueChanged;
			layoutScale.DDE_ClickEvent += delegate { layoutScale.Value = layoutScale.Value == 16 ? 2 : layoutScale.Value * 2; };
			layoutScale.ValueChanged += delegate { UpdateScales(); InvokeOnClick(mode, EventArgs.Empty); };
			convertTimer.Tick += convertTimer_Tick;
			image.Paint += image_Paint;
			image.MouseDown += image_MouseDown;
			pictureDropTarget.DDE_Enter += pictureDropTarget_DDE_Enter;
			pictureDropTarget.DDE_MouseLeave += pictureDropTarget_DDE_MouseLeave;
			pictureDropTarget.DDE_DragDrop += pictureDropTarget_DDE_DragDrop;
			pictureDropTimer.Tick += pictureDropTimer_Tick;
			ClientSize = new Size(900, 600);
		}
		#endregion
	}
}
