// Stand-in for the SoEasy.UI.Controls guide bar: draws its steps left to right on one line, an
// arrow after each step that leads on, a disabled step in grey.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SoEasy.UI.Controls
{
	public class Navigation : UserControl
	{
		public List<NavItem> Items = new List<NavItem>();

		protected override void OnPaint(PaintEventArgs e)
		{
			float x = 0;
			foreach (NavItem item in Items) {
				string text = item.Text + (item.Arrow ? " → " : "");
				e.Graphics.DrawString(text, Font, item.Enabled ? Brushes.Black : Brushes.Gray, x, 5);
				x += e.Graphics.MeasureString(text, Font).Width;
			}
		}
	}
	public class NavItem
	{
		public string Text;
		public bool Arrow;
		public bool Enabled;

		public NavItem(string text, bool arrow = true, bool enabled = true)
		{
			Text = text;
			Arrow = arrow;
			Enabled = enabled;
		}
	}
}
