using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ah;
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
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OptionsForm()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OptionsForm_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Panel_Paint(object sender, PaintEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshView()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyChanges()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateState()
		{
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

		static OptionsForm()
		{
			Crypto.ResourceDecryptor.bwf();
		}
	}
}
