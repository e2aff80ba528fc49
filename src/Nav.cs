/*
 * A navigation control for a step-by-step workflow; AddItem replaces its items with five fixed
 * steps, from choosing a mailbox folder through to downloading attachments.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SoEasy.UI.Controls;

namespace ReadMailboxFile
{
	public class Nav : Navigation
	{
		private IContainer components;

		private void InitializeComponent()
		{
			SuspendLayout();
			//
			// Nav
			//
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			Name = "Nav";
			Load += new EventHandler(Nav_Load);
			ResumeLayout(false);

		}
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		public Nav()
		{
			InitializeComponent();
		}
		void Nav_Load(object sender, EventArgs e)
		{

		}
		
		public void AddItem()
		{
			// Clearing first lets AddItem be called again without duplicating the steps.
			Items.Clear();
			Items.Add(new NavItem("选择邮箱文件夹"));
			Items.Add(new NavItem("加载邮件"));
			Items.Add(new NavItem("选择需要下载的附件"));
			Items.Add(new NavItem("选择导出路径"));
			// The final step uses the two-argument overload with both flags false, unlike the
			// other four.
			Items.Add(new NavItem("下载附件", false, false));
		}
	}
}
