/*
 * Starts Outlook through COM interop and shows its mailbox folders in a WinForms TreeView.
 * BindTreeFolder builds a root node, adds six default folders of the default store, and recurses
 * through each folder's subfolders. Every node's Tag holds a TreeDataContext with its NodeType
 * and, for folders, the MAPIFolder. Close should be called when done.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace ReadMailboxFile
{
	public class ReadEmail
	{

		public ApplicationClass app;

		public ReadEmail()
		{
			// Each instance starts or attaches to Outlook, so each one needs a matching Close.
			app = new ApplicationClass();

		}


		public void Close()
		{
			if (app != null) {
				app.Quit();
			}
			// Collection runs even when app is null.
			GC.Collect();

		}
		


		public void BindTreeFolder(TreeView tv)
		{
			NameSpace ns = app.GetNamespace("MAPI");

			TreeNode Root = new TreeNode();
			Root.Text = "邮件";

			TreeDataContext rootModel = new TreeDataContext();
			rootModel.Type = NodeType.Root;
			rootModel.Value = null;

			Root.Tag = rootModel;

			// The order of these arguments sets the order of the top-level folder nodes.
			ReadFolder(ns, Root, OlDefaultFolders.olFolderInbox
							, OlDefaultFolders.olFolderDeletedItems
							, OlDefaultFolders.olFolderSentMail
							, OlDefaultFolders.olFolderJunk
							, OlDefaultFolders.olFolderDrafts
							, OlDefaultFolders.olFolderOutbox
							);

			tv.Nodes.Add(Root);
			// Expands the whole tree, including every nested subfolder.
			tv.ExpandAll();
		}


		void ReadFolder(NameSpace ns, TreeNode root, params OlDefaultFolders[] types)
		{
			foreach (OlDefaultFolders type in types) {
				MAPIFolder folder = ns.DefaultStore.GetDefaultFolder(type);
				TreeNode temp = new TreeNode();
				TreeDataContext fmodel = new TreeDataContext();
				fmodel.Type = NodeType.Folder;
				fmodel.Folder = folder;
				fmodel.Value = null;
				temp.Tag = fmodel;

				temp.Text = folder.Name;
				temp.ImageKey = "folder.gif";
				GetChildNode(temp, folder.Folders);

				root.Nodes.Add(temp);
			}
		}

		void GetChildNode(TreeNode parent, Folders fs)
		{
			foreach (MAPIFolder fd in fs) {

				TreeNode temp = new TreeNode();
				TreeDataContext fmodel = new TreeDataContext();
				fmodel.Type = NodeType.Folder;
				fmodel.Folder = fd;
				fmodel.Value = null;
				temp.Tag = fmodel;

				temp.Text = fd.Name;
				temp.ImageKey = "folder.gif";
				// Recursion ends at folders with an empty Folders collection.
				GetChildNode(temp, fd.Folders);
				parent.Nodes.Add(temp);
			}

		}
	}
	public enum NodeType
	{
		Root = 0,
		Folder = 1,
		Leaf = 2
	}
}
