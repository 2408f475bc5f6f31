/*
 * Rebuilds a TreeList's columns from three parallel arrays, shown in array order. The number of
 * columns follows fields, so captions and widths must be at least as long as fields, or the
 * indexing throws.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace JalriMex.CYBELIX.UI.Common
{
    public class Function
    {
        /// <summary>
        /// 按标题、字段、列宽设置树的列
        /// </summary>
        public static void InitTree(TreeList tree, string[] captions, string[] fields, int[] widths)
        {
            tree.Columns.Clear();
            for (int i = 0; i < fields.Length; i++)
            {
                TreeListColumn col = tree.Columns.Add();
                col.Caption = captions[i];
                col.FieldName = fields[i];
                col.Width = widths[i];
                col.VisibleIndex = i;
                col.Visible = true;
            }
        }
    }
}
