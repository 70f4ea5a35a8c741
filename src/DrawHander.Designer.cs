using System;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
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
		private ah.ActionButton maxEnergieItem;
		private ah.ActionButton maxAreaItem;
		private PictureBox image;
		private Panel resultTrackBarPanel;
		private ah.ActionButton resultScale;
		private Panel layoutTrackBarPanel;
		private ah.ActionButton layoutScale;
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

        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern void SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

		public CaptureEditorForm(int aPageNr, string aFormat, Bitmap aLayout, string aPrintLayoutFormat) {
		}

		private void transLabelSimpleView_Click() {
		}

		private void transLabelBandVertical_Click(int bandCount) {
		}
		private void transLabelBandHorizontal_Click(SizeF bandSize) {
		}
		private void UpdateBandPanel() {
		}
		private void pictureDropTarget_DDE_Enter(object sender, MouseEventArgs e) {
		}
		private void pictureDropTarget_DDE_MouseLeave(object sender, MouseEventArgs e) {
		}
		private void pictureDropTarget_DDE_DragDrop(object sender, MouseEventArgs e) {
		}
		private void pictureDropTimer_Tick(object sender, EventArgs e) {
		}
		private void resultScale_ValueChanged(object sender, EventArgs e) {
		}

		private void image_Paint(object sender, PaintEventArgs e) {
		}
		private void convertTimer_Tick(object sender, EventArgs e) {
		}
		private void SetToFixedAccuracyMode() {
		}
		private void Convert() {
		}
		private void ProgressIndicator(int progress) {
		}
		private void UpdateResultImage() {
		}
		private void UpdateScales() {
		}
		private void image_MouseDown(object sender, MouseEventArgs e) {
		}
		private void maxEnergieItem_DDE_ClickEvent(object sender, EventArgs e) {
		}
		private void maxAreaItem_DDE_ClickEvent(object sender, EventArgs e) {
		}
		private void exportImageToFile(string fileName) {
		}
		private void SaveImageToFile(string fileName) {
		}
		private void ExportToBackground(string fileName) {
		}
		private void exportToBackgroundToolStripMenuItem_Click(object sender, EventArgs e) {
		}
 		private void saveAsJpgMenuItem_Click(object sender, EventArgs e) {
		}
		private void saveAsPngMenuItem_Click(object sender, EventArgs e) {
		}

		protected override void Dispose(bool disposing) {
		}
		
 		#region C# designer
		private void InitializeComponent() {
		}
		#endregion
	}
}
