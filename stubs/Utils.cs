// Stand-in for DevExpress.Utils (DevExpress WinForms): alignment, format and appearance settings.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>The value as text: empty for null, through FormatString when a type is set.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            IFormattable f = value as IFormattable;
            if (f != null && FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
                return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        /// <summary>
        /// Assigning Font leaves Options.UseFont false in this stub, unlike DevExpress, which turns
        /// UseFont on when Font is set.
        /// </summary>
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}
