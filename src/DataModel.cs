/*
 * A transparent label that sizes to its text and shows a hand cursor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Rendering
{
	public class DataModel : Label
	{
		public DataModel()
		{
			AutoSize = true;
			BackColor = Color.Transparent;
			Cursor = Cursors.Hand;
		}
	}
}
