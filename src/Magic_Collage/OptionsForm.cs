/*
 * A fixed-size dialog that edits three integer layout settings (border, spacing between pictures
 * and pictures per row) and previews them as a grid of gray tiles. Load copies the stored settings
 * into the text boxes. Every text change runs UpdateState, which revalidates through ReadValues,
 * enables or disables OK and repaints the preview. Panel_Paint reparses the text on each paint, so
 * the preview always matches the boxes. OK writes the parsed values back to Settings.Default,
 * saves them and closes the dialog with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Magic_Collage.Controls;
using Magic_Collage.Properties;
using Rendering;

namespace Magic_Collage.Forms
{
	public class OptionsForm : Form
	{
		private IContainer components;

		private DataModel dataModel1;

		private Panel panel1;

		private DataModel dataModel2;

		private TextBox textBox1;

		private Label label1;

		private ActionButton actionButton1;

		private TextBox textBox2;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private DataModel dataModel3;

		private TextBox textBox3;

		private OpenFileDialog openFileDialog1;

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
		/// The text-box handlers are attached before the form loads, so the assignments made later
		/// by RefreshView already raise TextChanged and run UpdateState.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
			label1 = new Label { Text = "Border", Location = new Point(12, 15), AutoSize = true };
			label2 = new Label { Text = "Spacing", Location = new Point(12, 45), AutoSize = true };
			label3 = new Label { Text = "Pictures per row", Location = new Point(12, 75), AutoSize = true };
			textBox1 = new TextBox { Location = new Point(130, 12), Width = 50 };
			textBox2 = new TextBox { Location = new Point(130, 42), Width = 50 };
			textBox3 = new TextBox { Location = new Point(130, 72), Width = 50 };
			panel1 = new Panel { Location = new Point(200, 12), Size = new Size(150, 110), BorderStyle = BorderStyle.FixedSingle };
			actionButton1 = new ActionButton { Text = "OK", Location = new Point(275, 135) };
			textBox1.TextChanged += delegate { UpdateState(); };
			textBox2.TextChanged += delegate { UpdateState(); };
			textBox3.TextChanged += delegate { UpdateState(); };
			panel1.Paint += Panel_Paint;
			actionButton1.DDE_ClickEvent += delegate { ApplyChanges(); };
			Controls.AddRange(new Control[] { label1, label2, label3, textBox1, textBox2, textBox3, panel1, actionButton1 });
			ClientSize = new Size(362, 170);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Text = "Options";
			Load += OptionsForm_Load;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OptionsForm()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OptionsForm_Load(object sender, EventArgs e)
		{
			// Runs after the handlers are wired, so filling the boxes also sets the OK button's
			// state.
			RefreshView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Panel_Paint(object sender, PaintEventArgs e)
		{
			int border, margin, fact;
			// Nothing is drawn while any box is invalid; this check also guarantees that fact is
			// at least 1, so the divisions below are never by zero.
			if (ReadValues(out border, out margin, out fact))
			{
				// The tile width divides the client width left after two borders and fact-1 gaps.
				// With a 148-pixel client width, border 10, margin 5 and fact 3: (148-20-10)/3 ≈
				// 39.3.
				float width = (panel1.ClientSize.Width - 2 * border - (fact - 1) * margin) / (float)fact;
				// The preview always shows two rows, so there is one vertical gap: with a
				// 108-pixel client height, (108-20-5)/2 = 41.5.
				float height = (panel1.ClientSize.Height - 2 * border - margin) / 2f;
				// Tiles are laid out row by row. With fact 3, tile 4 sits in column 4%3=1 and row
				// 4/3=1, at x = 10 + 1*(39.3+5) ≈ 54.3.
				for (int tile = 0; tile < 2 * fact; tile++)
				{
					e.Graphics.FillRectangle(Brushes.Gray, border + tile % fact * (width + margin), border + tile / fact * (height + margin), width, height);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshView()
		{
			// Each of these assignments raises TextChanged, so UpdateState runs three times here;
			// the panel is then invalidated explicitly as well.
			textBox1.Text = Settings.Default.Border.ToString();
			textBox2.Text = Settings.Default.InterMargin.ToString();
			textBox3.Text = Settings.Default.MaxFact.ToString();
			panel1.Invalidate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyChanges()
		{
			int border, margin, fact;
			ReadValues(out border, out margin, out fact);
			// Assigning only changes the in-memory values; Save writes them to the user-scoped
			// store.
			Settings.Default.Border = border;
			Settings.Default.InterMargin = margin;
			Settings.Default.MaxFact = fact;
			Settings.Default.Save();
			// A caller that opened the dialog with ShowDialog receives OK.
			DialogResult = DialogResult.OK;
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateState()
		{
			int border, margin, fact;
			// OK is enabled exactly when all three boxes parse within range.
			actionButton1.Enabled = ReadValues(out border, out margin, out fact);
			panel1.Invalidate();
		}

		/// <summary>
		/// Parses border, spacing and pictures per row in that order and stops at the first
		/// failure. Border and spacing must be 0 or more and the count must be at least 1. For
		/// example, "10", "5", "0" fails on the count, and "-1" in the first box fails before the
		/// others are read.
		/// </summary>
		private bool ReadValues(out int border, out int margin, out int fact)
		{
			// Out parameters must be assigned on every path, and short-circuiting can skip the
			// later TryParse calls. Border needs no default because its TryParse always runs
			// first.
			margin = fact = 0;
			return int.TryParse(textBox1.Text, out border) && border >= 0 && int.TryParse(textBox2.Text, out margin) && margin >= 0 && int.TryParse(textBox3.Text, out fact) && fact >= 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasChanges()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsValid()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetState(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBinding(object target, object binding)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetValue(object source)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object control, object text)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWidth(object control, int width)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTag(object control, object tag)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetName(object control, object name)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetForeColor(object control, Color color)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBorderStyle(object control, BorderStyle style)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataSource(object control, object source)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolTip(object control, object text)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLocation(object control, Point location)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSize(object control, Size size)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBackColor()
		{
			return InlineFields.fieldimpl1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnabled(object control, bool enabled)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisible(object control, bool visible)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object control, int index)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaxLength(object control, int length)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCaption(object control, object caption)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimumSize(object control, Size size)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetParent(object control)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object form, FormBorderStyle style)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIcon(object form, object icon)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShown(object form, bool shown)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInit()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControl()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetHost()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetChild(object parent)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ConfigureControl(object control, object parent, Size size, object name)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInit(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetOwner(object form)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Reset(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetOwner(object form, object owner)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult GetDialogResult(object form)
		{
			return InlineFields.fieldimpl4;
		}

		/// <summary>
		/// Runs once, before the form type is first used.
		/// </summary>
		static OptionsForm()
		{
			Crypto.ResourceDecryptor.Initialize();
		}
	}
}
