/*
 * Tag object for each tree node, holding its NodeType, Outlook folder and an extra value.
 */
using Microsoft.Office.Interop.Outlook;

namespace ReadMailboxFile
{
	public class TreeDataContext
	{
		public NodeType Type;
		public MAPIFolder Folder;
		public object Value;
	}
}
