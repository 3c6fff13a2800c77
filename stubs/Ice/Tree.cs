// Stand-in for the host's tree panel: a node per row of the first binding's view, folders of the other views' rows under it.
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public delegate void EpiNodeChanged(EpiNodeChangedArgs args);

    public class EpiNodeChangedArgs
    {
        internal EpiNodeChangedArgs(EpiDataView view)
        {
            CurrentView = view;
        }

        public EpiDataView CurrentView { get; }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex)
        {
            Binding = binding;
            ImageIndex = imageIndex;
        }

        public EpiTreeBinding(string binding, int imageIndex, bool flag1, bool flag2) : this(binding, imageIndex)
        {
        }

        internal readonly string Binding;
        internal readonly int ImageIndex;
        internal string Folder;
        public string ColumnString { get; set; }
        public bool ColumnCaption { get; set; }

        // Its rows go under a folder node with this caption.
        public void SetAsFolderNode(string caption, bool flag1, bool flag2, bool flag3)
        {
            Folder = caption;
        }
    }

    public class EpiTreeViewPanel : UserControl
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; }
        public string EpiGuid { get; set; }
        public bool HasSingleAttachNode { get; set; }

        public EpiTreeBinding[] EpiTreeBindings
        {
            get { return EpiTreeView.EpiTreeBindings; }
            set { EpiTreeView.EpiTreeBindings = value; }
        }

        public ImageList TreeImages
        {
            get { return EpiTreeView.ImageList; }
            set { EpiTreeView.ImageList = value; }
        }
    }

    public class EpiTreeView : TreeView, IEpiBound
    {
        private sealed class NodeRef
        {
            internal EpiDataView View;
            internal int Row;
        }

        private EpiDataView[] views;
        private string[] columns;
        private bool building, selecting, pending;

        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public bool ViewChangeAsRowChange { get; set; }
        public event EpiNodeChanged EpiNodeChanged;

        EpiDataView IEpiBound.View => null;
        void IEpiBound.Commit() { }

        void IEpiBound.Bind(EpiTransaction trans)
        {
            if (EpiTreeBindings == null || EpiTreeBindings.Length == 0)
                return;
            views = new EpiDataView[EpiTreeBindings.Length];
            columns = new string[views.Length];
            for (int i = 0; i < views.Length; i++)
                views[i] = ColumnLink.Resolve(trans, EpiTreeBindings[i].Binding, true, out columns[i]);
            foreach (EpiDataView view in views.Where(v => v != null).Distinct())
                view.Refreshed += Rebuild;
            Rebuild();
        }

        // The selection stays on the same view, at that view's current row (a folder stays a folder).
        private void Rebuild()
        {
            if (IsDisposed || views[0] == null)
                return;
            if (selecting)
            {
                pending = true;
                return;
            }
            NodeRef was = SelectedNode?.Tag as NodeRef;
            building = true;
            BeginUpdate();
            Nodes.Clear();
            EpiDataView root = views[0];
            TreeNode current = null;
            for (int i = 0; i < root.dataView.Count; i++)
            {
                TreeNode node = Make(0, i);
                Nodes.Add(node);
                if (i == root.Row)
                    current = node;
            }
            for (int k = 1; current != null && k < views.Length; k++)
            {
                if (views[k] == null)
                    continue;
                TreeNode parent = current;
                if (EpiTreeBindings[k].Folder != null)
                {
                    parent = new TreeNode(EpiTreeBindings[k].Folder) { Tag = new NodeRef { View = views[k], Row = -1 } };
                    parent.ImageIndex = parent.SelectedImageIndex = EpiTreeBindings[k].ImageIndex;
                    current.Nodes.Add(parent);
                }
                for (int j = 0; j < views[k].dataView.Count; j++)
                    parent.Nodes.Add(Make(k, j));
            }
            current?.ExpandAll();
            SelectedNode = (was == null ? null : Find(Nodes, was.View, was.Row < 0 ? -1 : was.View.Row)) ?? current;
            EndUpdate();
            building = false;
        }

        private TreeNode Make(int level, int row)
        {
            EpiTreeBinding b = EpiTreeBindings[level];
            string value = views[level].dataView[row][columns[level]].ToString();
            TreeNode node = new TreeNode(b.ColumnCaption ? b.ColumnString + ": " + value : value);
            node.ImageIndex = node.SelectedImageIndex = b.ImageIndex;
            node.Tag = new NodeRef { View = views[level], Row = row };
            return node;
        }

        private static TreeNode Find(TreeNodeCollection nodes, EpiDataView view, int row)
        {
            foreach (TreeNode n in nodes)
            {
                NodeRef r = (NodeRef)n.Tag;
                if (r.View == view && r.Row == row)
                    return n;
                TreeNode found = Find(n.Nodes, view, row);
                if (found != null)
                    return found;
            }
            return null;
        }

        // Choosing a row node moves its view there (a refused move selects the view's row again); then the
        // node's view is reported. A folder node only reports its view.
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (building || !(e.Node?.Tag is NodeRef r))
                return;
            bool moved;
            selecting = true;
            try
            {
                moved = r.Row < 0 || r.Row == r.View.Row || r.View.MoveTo(r.Row);
                if (moved)
                    EpiNodeChanged?.Invoke(new EpiNodeChangedArgs(r.View));
            }
            finally
            {
                selecting = false;
            }
            if (pending || !moved)
            {
                pending = false;
                Rebuild();
            }
        }
    }
}
