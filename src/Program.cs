/*
 * Builds a window whose tree view, filled by ReadEmail.BindTreeFolder, sits under a Nav step
 * strip; the reader is closed when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReadMailboxFile
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Form form = new Form();
			form.Width = 640;
			TreeView tv = new TreeView();
			tv.Dock = DockStyle.Fill;
			tv.ImageList = new ImageList();
			tv.ImageList.Images.Add("folder.gif", new Bitmap(16, 16));
			Nav nav = new Nav();
			nav.Dock = DockStyle.Top;
			nav.Height = 24;
			nav.AddItem();
			form.Controls.Add(tv);
			// Added after the tree, so docking places the strip along the top first and the tree
			// fills the remaining space.
			form.Controls.Add(nav);
			ReadEmail email = new ReadEmail();
			email.BindTreeFolder(tv);
			form.FormClosed += delegate { email.Close(); };
			Application.Run(form);
		}
	}
}
