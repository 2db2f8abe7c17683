// Stand-in for the generated ActiveX wrapper AxTreeView (Mono cannot host the Xtreme tree): a WinForms TreeView that
// hands out the XtremeSuiteControls node interfaces, 1-based and keyed over one flat list in insertion order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using XtremeSuiteControls;

namespace AxXtremeSuiteControls
{
	public class AxTreeView : System.Windows.Forms.TreeView, ISupportInitialize
	{
		private readonly NodeList nodes;

		public AxTreeView()
		{
			nodes = new NodeList(this);
			HideSelection = false;
		}

		public System.Windows.Forms.AxHost.State OcxState { get; set; }
		public ImageManagerIcons Icons { get; set; }
		public new TreeViewNodes Nodes => nodes;
		public TreeViewNode SelectedItem => SelectedNode?.Tag as TreeViewNode;

		public event EventHandler DblClick;
		public event _DTreeViewEvents_KeyPressEventHandler KeyPressEvent;

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			DblClick?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			KeyPressEvent?.Invoke(this, new _DTreeViewEvents_KeyPressEvent((short)e.KeyChar));
		}

		private class NodeList : TreeViewNodes
		{
			private readonly AxTreeView tree;
			private readonly List<Node> list = new List<Node>();
			private readonly Dictionary<string, Node> keys = new Dictionary<string, Node>();

			public NodeList(AxTreeView tree) { this.tree = tree; }

			public TreeViewNode this[object Index] => Index is string k ? keys[k] : list[Convert.ToInt32(Index) - 1];
			public int Count => list.Count;

			public void Clear()
			{
				list.Clear();
				keys.Clear();
				tree.SelectedNode = null;
				((System.Windows.Forms.TreeView)tree).Nodes.Clear();
			}

			public TreeViewNode Add(object Relative, object Relationship, object Key, object Text, object Image)
			{
				TreeNodeCollection destino = ((System.Windows.Forms.TreeView)tree).Nodes;
				Node pai = null;
				if (Relative != null && !(Relative is Missing))
				{
					// Only the child relationship is supported: a relative given with any other
					// relationship, or none, throws here, whereas the real Nodes.Add also places a
					// node before, after, first or last among its relative's siblings.
					if (Relationship == null || Relationship is Missing || Convert.ToInt32(Relationship) != (int)TreeViewRelationship.xtpTreeViewChild)
						throw new NotImplementedException();
					pai = (Node)this[Relative];
					destino = pai.Item.Nodes;
				}
				Node n = new Node(tree, Key as string, list.Count + 1, Text is Missing ? "" : Convert.ToString(Text), Image is Missing ? 0 : Convert.ToInt32(Image));
				if (n.Key != null)
					keys.Add(n.Key, n);
				list.Add(n);
				destino.Add(n.Item);
				if (pai != null && pai.Expanded)
					pai.Item.Expand();
				return n;
			}

			/// <summary>
			/// Removing and enumerating nodes throw in this stub, unlike the real collection, which
			/// supports both.
			/// </summary>
			public void Remove(object Index) => throw new NotImplementedException();
			public IEnumerator GetEnumerator() => throw new NotImplementedException();
		}

		private class Node : TreeViewNode
		{
			internal readonly TreeNode Item = new TreeNode();
			private readonly AxTreeView tree;
			private string text;
			private bool expanded, bold;

			public Node(AxTreeView tree, string key, int index, string text, int image)
			{
				this.tree = tree;
				Key = key;
				Index = index;
				Text = text;
				Image = image;
				Item.Tag = this;
			}

			// Markup such as <TextBlock><Bold><Run Foreground='Red' Text='Re'/></Bold>de</TextBlock> shows its text: "Rede".
			public string Text
			{
				get => text;
				set
				{
					text = value;
					// The real tree can draw this markup with its colours and bold runs, but this
					// stub shows only the plain text, so the Foreground and Bold in the markup are
					// lost.
					Item.Text = value.StartsWith("<TextBlock") ? Regex.Replace(Regex.Replace(value, @"<Run\b[^>]*?\bText='([^']*)'[^>]*>", "$1"), "<[^>]*>", "") : value;
				}
			}

			public object Tag { get; set; }
			public string Key { get; set; }
			public int Image { get; set; }
			public int Index { get; }

			public bool Expanded
			{
				get => expanded;
				set
				{
					expanded = value;
					if (value) Item.Expand(); else Item.Collapse();
				}
			}

			public bool Selected
			{
				get => tree.SelectedNode == Item;
				set
				{
					if (value) tree.SelectedNode = Item;
					else if (tree.SelectedNode == Item) tree.SelectedNode = null;
				}
			}

			public bool Bold
			{
				get => bold;
				set
				{
					bold = value;
					Item.NodeFont = value ? new Font(tree.Font, FontStyle.Bold) : null;
				}
			}

			public void EnsureVisible() => Item.EnsureVisible();

			/// <summary>
			/// These node members throw NotImplementedException in this stub, whereas the real node
			/// reports its relatives, path and colours and lets them be set.
			/// </summary>
			public bool Checked { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public uint ForeColor { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public uint BackColor { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public bool Sorted { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public bool HasChildren { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public bool ExpandedOnce { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public TreeViewNode Parent { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public TreeViewNode FirstSibling => throw new NotImplementedException();
			public TreeViewNode LastSibling => throw new NotImplementedException();
			public TreeViewNode Child => throw new NotImplementedException();
			public int Children => throw new NotImplementedException();
			public TreeViewNode Next => throw new NotImplementedException();
			public TreeViewNode Previous => throw new NotImplementedException();
			public TreeViewNode Root => throw new NotImplementedException();
			public string FullPath => throw new NotImplementedException();
		}
	}
}
