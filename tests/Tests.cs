/*
 * Checks that Nav keeps its five step labels in order after repeated AddItem calls, and that
 * BindTreeFolder builds one root with six default folders and nested subfolders.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ReadMailboxFile;
using Xunit;

public class Tests
{
	[Fact]
	public void AddItemTwiceLeavesTheFiveStepsInOrder()
	{
		Nav nav = new Nav();
		nav.AddItem();
		// A second call must not add the steps again.
		nav.AddItem();
		Assert.Equal(new[] { "选择邮箱文件夹", "加载邮件", "选择需要下载的附件", "选择导出路径", "下载附件" }, nav.Items.Select(i => i.Text));
	}

	[Fact]
	public void BindTreeFolderShowsTheDefaultFoldersAndTheirSubfolders()
	{
		string store = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(Path.Combine(store, "Inbox", "A", "B"));
		// The temporary store's Inbox/A/B path is expected to show up as nested nodes.
		Environment.SetEnvironmentVariable("OUTLOOK_STORE", store);
		TreeView tv = new TreeView();
		ReadEmail email = new ReadEmail();
		email.BindTreeFolder(tv);
		// The reader is closed before the asserts, so the tree must stay filled afterwards.
		email.Close();
		TreeNode root = tv.Nodes[0];
		Assert.Equal("邮件", root.Text);
		Assert.Equal(NodeType.Root, ((TreeDataContext)root.Tag).Type);
		Assert.Equal(new[] { "Inbox", "DeletedItems", "SentMail", "Junk", "Drafts", "Outbox" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
		TreeNode a = root.Nodes[0].Nodes[0];
		Assert.Equal("A", a.Text);
		Assert.Equal("B", a.Nodes[0].Text);
		foreach (TreeNode node in new[] { root.Nodes[0], a, a.Nodes[0] }) {
			TreeDataContext context = (TreeDataContext)node.Tag;
			Assert.Equal(NodeType.Folder, context.Type);
			// Each folder node's tag must hold a folder whose name matches the node text.
			Assert.Equal(node.Text, context.Folder.Name);
		}
	}
}
