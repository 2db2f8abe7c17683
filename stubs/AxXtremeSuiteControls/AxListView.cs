// Stand-in for the generated ActiveX wrapper AxListView (Mono cannot host the Xtreme list): a WinForms ListView that
// hands out the XtremeSuiteControls item interfaces, 1-based.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using XtremeSuiteControls;

namespace AxXtremeSuiteControls
{
	public class AxListView : System.Windows.Forms.ListView, ISupportInitialize
	{
		private readonly ItemList listItems;

		public AxListView()
		{
			listItems = new ItemList(this);
			View = System.Windows.Forms.View.List;
			MultiSelect = false;
			HideSelection = false;
		}

		public System.Windows.Forms.AxHost.State OcxState { get; set; }
		public ImageManagerIcons Icons { get; set; }
		public ListViewItems ListItems => listItems;
		public XtremeSuiteControls.ListViewItem SelectedItem => SelectedItems.Count > 0 ? SelectedItems[0].Tag as XtremeSuiteControls.ListViewItem : null;

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		private class ItemList : ListViewItems
		{
			private readonly AxListView view;
			private readonly List<Entrada> list = new List<Entrada>();

			public ItemList(AxListView view) { this.view = view; }

			public XtremeSuiteControls.ListViewItem this[object Index] => Index is string k ? list.Find(i => i.Key == k) : list[Convert.ToInt32(Index) - 1];
			public int Count => list.Count;

			public void Clear()
			{
				list.Clear();
				view.Items.Clear();
			}

			public XtremeSuiteControls.ListViewItem Add(object Index, object Key, object Text, object Icon)
			{
				// Giving an insertion position throws in this stub, whereas the real ListItems.Add
				// puts the item at that position; here an item can only be appended at the end.
				if (Index != null && !(Index is Missing))
					throw new NotImplementedException();
				Entrada n = new Entrada(list.Count + 1, Key as string, Text is Missing ? "" : Convert.ToString(Text), Icon is Missing ? 0 : Convert.ToInt32(Icon));
				list.Add(n);
				view.Items.Add(n.Linha);
				return n;
			}

			/// <summary>
			/// Removing and enumerating items throw in this stub, unlike the real collection, which
			/// supports both.
			/// </summary>
			public void Remove(object Index) => throw new NotImplementedException();
			public IEnumerator GetEnumerator() => throw new NotImplementedException();
		}

		private class Entrada : XtremeSuiteControls.ListViewItem
		{
			internal readonly System.Windows.Forms.ListViewItem Linha = new System.Windows.Forms.ListViewItem();

			public Entrada(int index, string key, string text, int icon)
			{
				Index = index;
				Key = key;
				Text = text;
				Icon = icon;
				Linha.Tag = this;
			}

			public string Text { get => Linha.Text; set => Linha.Text = value; }
			public bool Selected { get => Linha.Selected; set => Linha.Selected = value; }
			public int Icon { get; set; }
			public string Key { get; set; }
			public int Index { get; }

			/// <summary>
			/// Tag and the members below throw NotImplementedException in this stub; the real list
			/// item keeps and applies them.
			/// </summary>
			public object Tag { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public string ToolTipText { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public bool Checked { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public bool Bold { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public uint ForeColor { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public bool Ghosted { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public uint TextBackColor { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public ListViewSubItems ListSubItems => throw new NotImplementedException();
			public string this[int Index] { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
			public void EnsureVisible() => throw new NotImplementedException();
			public void GetRect(out int Left, out int Top, out int Right, out int Bottom) => throw new NotImplementedException();
		}
	}
}
