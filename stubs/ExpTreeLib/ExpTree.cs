// Stands in for ExpTreeLib's ExpTree, an Explorer-style folder tree control over the Windows
// shell. This one is a TreeView over the file system: Desktop starts at the user's home folder
// (with the file-system root beside it), MyComputer at the file-system root. A folder's
// subfolders are read when it is first expanded.
using System;
using System.IO;
using System.Windows.Forms;

namespace ExpTreeLib
{
	public class ExpTree : UserControl
	{
		public enum StartDir { Desktop, MyComputer }

		public delegate void ExpTreeNodeSelectedEventHandler(string SelPath, CShItem Item);

		/// <summary>Raised when a folder is selected.</summary>
		public event ExpTreeNodeSelectedEventHandler ExpTreeNodeSelected;

		private readonly TreeView tv = new TreeView();
		private StartDir start;
		private TreeNode reported;

		public ExpTree()
		{
			tv.Dock = DockStyle.Fill;
			tv.HideSelection = false;
			tv.BeforeExpand += delegate(object s, TreeViewCancelEventArgs e) { Fill(e.Node); };
			tv.AfterSelect += delegate(object s, TreeViewEventArgs e) { Report(e.Node); };
			Controls.Add(tv);
			StartUpDirectory = StartDir.Desktop;
		}

		/// <summary>Folders are never renamed in this tree; the value is kept only.</summary>
		public bool AllowFolderRename { get; set; }

		public bool ShowRootLines
		{
			get { return tv.ShowRootLines; }
			set { tv.ShowRootLines = value; }
		}

		public StartDir StartUpDirectory
		{
			get { return start; }
			set
			{
				start = value;
				tv.Nodes.Clear();
				reported = null;
				if (value == StartDir.Desktop)
					tv.Nodes.Add(Node(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile)));
				tv.Nodes.Add(Node(Path.GetPathRoot(Path.GetTempPath())));
				Fill(tv.Nodes[0]);
				tv.Nodes[0].Expand();
			}
		}

		/// <summary>The selected folder, or null.</summary>
		public CShItem SelectedItem
		{
			get { return tv.SelectedNode == null ? null : (CShItem)tv.SelectedNode.Tag; }
		}

		/// <summary>
		/// Expands the tree down to the folder at path and, when select is true, selects it.
		/// A path that is empty or not found leaves the tree as it is.
		/// </summary>
		public void ExpandANode(string path, bool select)
		{
			if (path == null || path.Trim() == "") return;
			string target = Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar));
			TreeNode found = Find(tv.Nodes, target);
			if (found == null || !select) return;
			tv.SelectedNode = found;
			Report(found);
		}

		/// <summary>Finds the node of target among nodes, reading and expanding the folders above it.</summary>
		private static TreeNode Find(TreeNodeCollection nodes, string target)
		{
			foreach (TreeNode n in nodes)
			{
				if (Same(n, target)) return n;
				if (!target.StartsWith(Trim(n) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)) continue;
				Fill(n);
				n.Expand();
				return Find(n.Nodes, target);
			}
			return null;
		}

		private static TreeNode Node(string path)
		{
			string name = Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar));
			TreeNode n = new TreeNode(name == "" ? path : name);
			n.Tag = new CShItem(path);
			n.Nodes.Add(new TreeNode());
			return n;
		}

		/// <summary>Replaces the placeholder child of a folder not yet read with its subfolders.</summary>
		private static void Fill(TreeNode n)
		{
			if (n.Nodes.Count != 1 || n.Nodes[0].Tag != null) return;
			n.Nodes.Clear();
			try
			{
				string[] dirs = Directory.GetDirectories(((CShItem)n.Tag).Path);
				Array.Sort(dirs, StringComparer.OrdinalIgnoreCase);
				foreach (string d in dirs) n.Nodes.Add(Node(d));
			}
			catch (UnauthorizedAccessException) { }
			catch (IOException) { }
		}

		private static string Trim(TreeNode n)
		{
			return ((CShItem)n.Tag).Path.TrimEnd(Path.DirectorySeparatorChar);
		}

		private static bool Same(TreeNode n, string target)
		{
			return string.Equals(Trim(n), target.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>Raises ExpTreeNodeSelected once for each newly selected folder.</summary>
		private void Report(TreeNode n)
		{
			if (n == reported || n.Tag == null) return;
			reported = n;
			if (ExpTreeNodeSelected != null) ExpTreeNodeSelected(((CShItem)n.Tag).Path, (CShItem)n.Tag);
		}
	}
}
