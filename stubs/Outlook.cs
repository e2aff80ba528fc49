// Stand-in for Outlook's object model, which needs Outlook and COM: the default store is the folder
// that OUTLOOK_STORE names, and each mail folder is a folder on disk.
using System;
using System.Collections;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
	public enum OlDefaultFolders
	{
		olFolderInbox, olFolderDeletedItems, olFolderSentMail, olFolderJunk, olFolderDrafts, olFolderOutbox
	}
	public class ApplicationClass
	{
		public NameSpace GetNamespace(string type)
		{
			return new NameSpace();
		}
		public void Quit()
		{
		}
	}
	public class NameSpace
	{
		public Store DefaultStore = new Store();
	}
	public class Store
	{
		string path = Environment.GetEnvironmentVariable("OUTLOOK_STORE");

		// Every store has its default folders, so a missing one is made.
		public MAPIFolder GetDefaultFolder(OlDefaultFolders type)
		{
			return new MAPIFolder(Directory.CreateDirectory(Path.Combine(path, type.ToString().Substring(8))).FullName);
		}
	}
	public class MAPIFolder
	{
		public string Name;
		public Folders Folders;

		public MAPIFolder(string path)
		{
			Name = Path.GetFileName(path);
			Folders = new Folders { path = path };
		}
	}
	public class Folders : IEnumerable
	{
		public string path;

		public IEnumerator GetEnumerator()
		{
			string[] subs = Directory.GetDirectories(path);
			Array.Sort(subs, string.CompareOrdinal);
			foreach (string sub in subs) {
				yield return new MAPIFolder(sub);
			}
		}
	}
}
