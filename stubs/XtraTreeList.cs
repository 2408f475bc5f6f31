// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms): a tree built from a table by
// KeyFieldName and ParentFieldName, on System.Windows.Forms.TreeView; ExportToXls writes with NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// TreeList in this stub never reads AllowIncrementalSearch, Editable, InvertSelection or
    /// MultiSelect, so setting them changes nothing, whereas a DevExpress TreeList applies each of
    /// these options to searching, editing and selection.
    /// </summary>
    public class TreeListOptionsBehavior
    {
        public bool AllowIncrementalSearch { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
    }

    /// <summary>
    /// Each row of DataSource (a DataTable, DataView or BindingSource) is a node; a row whose
    /// ParentFieldName value is no other row's key is a root. A node shows its visible columns.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        private object dataSource;
        private string keyFieldName = "";
        private string parentFieldName = "";

        public TreeList()
        {
            HideSelection = false;
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(base.Nodes);
        }

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListColumnCollection Columns { get; private set; }
        public new TreeListNodes Nodes { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }

        public string KeyFieldName
        {
            get { return keyFieldName; }
            set { keyFieldName = value ?? ""; RefreshDataSource(); }
        }

        public string ParentFieldName
        {
            get { return parentFieldName; }
            set { parentFieldName = value ?? ""; RefreshDataSource(); }
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            set { SelectedNode = value; }
        }

        private IEnumerable<DataRow> SourceRows()
        {
            object src = dataSource;
            BindingSource bs = src as BindingSource;
            if (bs != null) src = bs.List;
            DataTable dt = src as DataTable;
            if (dt != null) src = dt.DefaultView;
            IList list = src as IList;
            if (list == null) return new DataRow[0];
            return list.OfType<DataRowView>().Select(v => v.Row);
        }

        public void RefreshDataSource()
        {
            BeginUpdate();
            base.Nodes.Clear();
            if (keyFieldName.Length > 0)
            {
                List<TreeListNode> all = new List<TreeListNode>();
                Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
                foreach (DataRow row in SourceRows())
                {
                    TreeListNode node = new TreeListNode(this, row);
                    all.Add(node);
                    byKey[row[keyFieldName].ToString()] = node;
                }
                foreach (TreeListNode node in all)
                {
                    string key = node.Row[keyFieldName].ToString();
                    string parent = parentFieldName.Length > 0 ? node.Row[parentFieldName].ToString() : null;
                    TreeListNode p;
                    if (parent != null && parent != key && byKey.TryGetValue(parent, out p))
                        p.Nodes.Add(node);
                    else
                        base.Nodes.Add(node);
                }
            }
            EndUpdate();
        }

        internal IEnumerable<TreeListColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
        }

        internal void RefreshNodeTexts()
        {
            foreach (TreeListNode n in AllNodes(Nodes)) n.RefreshText();
        }

        private static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                yield return n;
                foreach (TreeListNode c in AllNodes(n.Nodes)) yield return c;
            }
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            string text = value == null ? "" : value.ToString();
            return AllNodes(Nodes).FirstOrDefault(n => n.GetValue(fieldName).ToString() == text);
        }

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            return FindNodeByFieldValue(keyFieldName, keyID);
        }

        /// <summary>
        /// Writes a sheet with a header row of the visible columns' captions and a row for each
        /// node in tree order; a node's children are grouped under it (the row outline level is
        /// the node's depth).
        /// </summary>
        public void ExportToXls(string fileName)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            List<TreeListColumn> cols = VisibleColumns().ToList();
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < cols.Count; i++)
                header.CreateCell(i).SetCellValue(cols[i].Caption);
            WriteNodes(sheet, Nodes, cols, 1);
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(fs);
        }

        private static int WriteNodes(ISheet sheet, TreeListNodes nodes, List<TreeListColumn> cols, int rowIndex)
        {
            foreach (TreeListNode n in nodes)
            {
                IRow row = sheet.CreateRow(rowIndex++);
                for (int i = 0; i < cols.Count; i++)
                    row.CreateCell(i).SetCellValue(n.GetValue(cols[i].FieldName).ToString());
                int first = rowIndex;
                rowIndex = WriteNodes(sheet, n.Nodes, cols, rowIndex);
                if (rowIndex > first)
                    sheet.GroupRow(first, rowIndex - 1);
            }
            return rowIndex;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        private readonly TreeList tree;
        private string fieldName = "";
        private bool visible;

        internal TreeListColumn(TreeList tree) { this.tree = tree; }

        public string Caption { get; set; } = "";
        /// <summary>
        /// Width is only stored: the TreeView shows each node as one joined line of text, so unlike
        /// a DevExpress TreeList column, this width sets no displayed column width.
        /// </summary>
        public int Width { get; set; } = 75;
        public int VisibleIndex { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; tree.RefreshNodeTexts(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; tree.RefreshNodeTexts(); }
        }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }

        public TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn(tree);
            Add(c);
            return c;
        }

        public new void Clear()
        {
            base.Clear();
            tree.RefreshNodeTexts();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        private readonly TreeList tree;

        internal TreeListNode(TreeList tree, DataRow row)
        {
            this.tree = tree;
            Row = row;
            Nodes = new TreeListNodes(base.Nodes);
            RefreshText();
        }

        internal DataRow Row { get; private set; }

        public new TreeListNodes Nodes { get; private set; }

        public object GetValue(string fieldName)
        {
            return Row.Table.Columns.Contains(fieldName) ? Row[fieldName] : "";
        }

        internal void RefreshText()
        {
            Text = string.Join("  ", tree.VisibleColumns().Select(c => GetValue(c.FieldName).ToString()));
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeNodeCollection nodes;
        internal TreeListNodes(TreeNodeCollection nodes) { this.nodes = nodes; }

        public int Count { get { return nodes.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)nodes[index]; } }
        public void Clear() { nodes.Clear(); }
        internal void Add(TreeListNode node) { nodes.Add(node); }

        public IEnumerator<TreeListNode> GetEnumerator() { return nodes.Cast<TreeListNode>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
