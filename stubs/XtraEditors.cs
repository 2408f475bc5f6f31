// Stand-in for DevExpress.XtraEditors (DevExpress WinForms): the editors, label, button, panel and
// form that the library uses, built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return AutoSize ? LabelAutoSizeMode.Horizontal : LabelAutoSizeMode.None; }
            set { AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    public class SimpleButton : Button { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnLoad(EventArgs e)
        {
            if (Appearance.Options.UseFont && Appearance.Font != null)
                Font = Appearance.Font;
            base.OnLoad(e);
        }
    }

    /// <summary>
    /// A text box whose value is EditValue: the text shows it through Properties.DisplayFormat,
    /// and typing sets it to the text typed.
    /// </summary>
    public class TextEdit : TextBox
    {
        private object editValue;
        private bool showing;
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Owner = this;
        }

        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return properties; } }

        public bool EnterMoveNextControl { get; set; }

        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                RefreshText();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected virtual string GetDisplayText(object value)
        {
            return properties.DisplayFormat.GetDisplayText(value);
        }

        protected internal void RefreshText()
        {
            showing = true;
            base.Text = GetDisplayText(editValue);
            showing = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (showing) return;
            editValue = ParseText(Text);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual object ParseText(string text) { return text; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            HorzAlignment h = properties.Appearance.TextOptions.HAlignment;
            TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
    }

    /// <summary>Base of the editors that drop a list or calendar down on F4, Alt+Down or a double click.</summary>
    public abstract class PopupBaseEdit : ButtonEdit
    {
        protected PopupBaseEdit()
        {
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.DropDown));
        }

        protected abstract Control CreatePopupControl();

        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Properties.Buttons[0].Enabled) return;
            Control c = CreatePopupControl();
            ToolStripDropDown drop = new ToolStripDropDown();
            drop.Items.Add(new ToolStripControlHost(c) { AutoSize = false, Size = c.Size });
            drop.Show(this, 0, Height);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowPopup();
            base.OnKeyDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            ShowPopup();
        }

        protected void ClosePopup(Control c)
        {
            ToolStripDropDown drop = c.Parent as ToolStripDropDown;
            if (drop != null) drop.Close();
        }
    }

    /// <summary>A date editor: EditValue is a DateTime kept between MinValue and MaxValue when they are set.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                DateTime d;
                if (value != null && !(value is DBNull) && DateTime.TryParse(value.ToString(), out d))
                {
                    if (Properties.MinValue != DateTime.MinValue && d < Properties.MinValue) d = Properties.MinValue;
                    if (Properties.MaxValue != DateTime.MinValue && d > Properties.MaxValue) d = Properties.MaxValue;
                    value = d;
                }
                base.EditValue = value;
            }
        }

        protected override object ParseText(string text)
        {
            DateTime d;
            return DateTime.TryParse(text, out d) ? (object)d : null;
        }

        protected override Control CreatePopupControl()
        {
            MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (Properties.MinValue != DateTime.MinValue) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue != DateTime.MinValue) cal.MaxDate = Properties.MaxValue;
            if (EditValue is DateTime) cal.SetDate((DateTime)EditValue);
            cal.DateSelected += (s, e) => { EditValue = e.Start; ClosePopup(cal); };
            return cal;
        }
    }

    /// <summary>
    /// A drop-down bound to Properties.DataSource: EditValue is a ValueMember value and the text is
    /// the DisplayMember of that row, or NullText when no row has it.
    /// </summary>
    public class LookUpEdit : PopupBaseEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override string GetDisplayText(object value)
        {
            DataRow row = Properties.GetDataSourceRowByKeyValue(value);
            return row == null ? Properties.NullText : row[Properties.DisplayMember].ToString();
        }

        protected override Control CreatePopupControl()
        {
            ListBox list = new ListBox { Width = Math.Max(Width, 150) };
            DataTable dt = Properties.DataSource as DataTable;
            if (dt != null)
                foreach (DataRow r in dt.Rows)
                {
                    string text = "";
                    foreach (LookUpColumnInfo col in Properties.Columns)
                        if (col.Visible) text += (text.Length > 0 ? "  " : "") + r[col.FieldName];
                    list.Items.Add(text);
                }
            list.Click += (s, e) =>
            {
                if (list.SelectedIndex >= 0) EditValue = dt.Rows[list.SelectedIndex][Properties.ValueMember];
                ClosePopup(list);
            };
            return list;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, DateTimeAdvancingCaret, RegEx, Simple }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, DropDown, Glyph, Plus, Minus }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment appearance, Image image)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName) : this(fieldName, 0, fieldName) { }

        public LookUpColumnInfo(string fieldName, int width, string caption)
        {
            FieldName = fieldName; Width = width; Caption = caption;
        }

        public string FieldName { get; set; }
        public int Width { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo> { }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    /// <summary>The settings of a text editor; ReadOnly and MaxLength act on the editor at once.</summary>
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private bool readOnly;
        private int maxLength;
        internal TextEdit Owner;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; if (Owner != null) Owner.ReadOnly = value; }
        }

        public int MaxLength
        {
            get { return maxLength; }
            // In this stub, a MaxLength of 0 or less caps the text box at 32767 characters,
            // whereas in DevExpress 0 means no length limit.
            set { maxLength = value; if (Owner != null) Owner.MaxLength = value > 0 ? value : 32767; }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// EditFormat is stored but never read in this stub, so the text keeps its DisplayFormat
        /// while focused; DevExpress formats the value with EditFormat while it is being edited.
        /// </summary>
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// No editor in this stub reads Mask, so typing is not restricted, unlike DevExpress, where
        /// MaskType and EditMask limit what can be entered.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { }

        public void EndInit()
        {
            if (Owner != null) Owner.RefreshText();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// The buttons are only kept in a list here: none is drawn or clickable, and ShowPopup
        /// reads only the first one's Enabled. DevExpress draws each button in the editor.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        private TextEditStyles textEditStyle;

        /// <summary>Any style but Standard leaves the text to the popup: the text box takes no typing.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; if (Owner != null) Owner.ReadOnly = ReadOnly || value != TextEditStyles.Standard; }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        /// <summary>
        /// ShowClear and ShowPopupShadow are not read in this stub; in DevExpress, ShowClear puts a
        /// Clear button in the calendar popup.
        /// </summary>
        public bool ShowClear { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (Owner != null) Owner.RefreshText(); }
        }

        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public string NullText { get; set; } = "[EditValue is null]";
        /// <summary>
        /// ShowHeader and the columns' Width and Caption are not read in this stub, whose popup is
        /// a plain list of the visible column values; DevExpress shows column headers with their
        /// captions in the popup when ShowHeader is true.
        /// </summary>
        public bool ShowHeader { get; set; } = true;
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public DataRow GetDataSourceRowByKeyValue(object value)
        {
            DataTable dt = DataSource as DataTable;
            if (dt == null || value == null || string.IsNullOrEmpty(ValueMember)) return null;
            foreach (DataRow r in dt.Rows)
                if (r[ValueMember].ToString() == value.ToString()) return r;
            return null;
        }
    }
}
