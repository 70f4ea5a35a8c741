/*
 * A button that raises DDE_ClickEvent after every click, and an integer Value that raises
 * ValueChanged only when a set actually changes it.
 */
using System;
using System.Windows.Forms;

namespace Magic_Collage.Controls
{
	public class ActionButton : Button
	{
		private int value;

		public event EventHandler DDE_ClickEvent;

		public event EventHandler ValueChanged;

		public int Value
		{
			get
			{
				return value;
			}
			set
			{
				if (this.value != value)
				{
					this.value = value;
					ValueChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			DDE_ClickEvent?.Invoke(this, e);
		}
	}
}
