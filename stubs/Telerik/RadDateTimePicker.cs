// Stand-in for the third-party WinForms UI control library: RadDateTimePicker, a DateTimePicker that can hold no date.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A DateTimePicker that can be empty (SetToNullValue, or Value = DateTime.MinValue): it then
    /// shows nothing, Text is "" and Value returns DateTime.MinValue. Values below MinDate are
    /// raised to MinDate. Without ShowCheckBox, Checked is a plain flag that starts false.
    /// </summary>
    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();
        private bool isNull;
        private bool internalChange;
        private bool checkedWithoutBox;
        private DateTimePickerFormat format = DateTimePickerFormat.Long;
        private string customFormat;

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        public string ThemeName { get; set; }

        public new DateTime Value
        {
            get { return isNull ? DateTime.MinValue : base.Value; }
            set
            {
                if (value == DateTime.MinValue)
                {
                    SetToNullValue();
                    return;
                }
                if (value < MinDate) value = MinDate;
                if (value > MaxDate) value = MaxDate;
                bool wasNull = isNull;
                bool changed = base.Value != value;
                isNull = false;
                ApplyFormat();
                internalChange = true;
                try
                {
                    base.Value = value;
                    if (wasNull && !changed)
                        OnValueChanged(EventArgs.Empty);
                }
                finally { internalChange = false; }
            }
        }

        /// <summary>Empties the picker.</summary>
        public void SetToNullValue()
        {
            if (isNull) return;
            isNull = true;
            ApplyFormat();
            internalChange = true;
            try { OnValueChanged(EventArgs.Empty); }
            finally { internalChange = false; }
        }

        public new bool Checked
        {
            get { return ShowCheckBox ? base.Checked : checkedWithoutBox; }
            set
            {
                if (ShowCheckBox) base.Checked = value;
                else checkedWithoutBox = value;
            }
        }

        public new DateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; ApplyFormat(); }
        }

        public new string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = value; ApplyFormat(); }
        }

        /// <summary>The shown date; "" when empty. Setting it parses the text with the display format.</summary>
        public override string Text
        {
            get { return isNull ? "" : base.Value.ToString(DisplayFormat(), CultureInfo.CurrentCulture); }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    SetToNullValue();
                    return;
                }
                DateTime parsed;
                if ((format == DateTimePickerFormat.Custom && !string.IsNullOrEmpty(customFormat)
                        && DateTime.TryParseExact(value, customFormat, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out parsed))
                    || DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out parsed))
                    Value = parsed;
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // A date picked by the user fills an empty picker.
            if (isNull && !internalChange)
            {
                isNull = false;
                ApplyFormat();
            }
            base.OnValueChanged(eventargs);
        }

        private string DisplayFormat()
        {
            DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (format)
            {
                case DateTimePickerFormat.Custom: return string.IsNullOrEmpty(customFormat) ? info.LongDatePattern : customFormat;
                case DateTimePickerFormat.Short: return info.ShortDatePattern;
                case DateTimePickerFormat.Time: return info.LongTimePattern;
                default: return info.LongDatePattern;
            }
        }

        private void ApplyFormat()
        {
            if (isNull)
            {
                // A blank custom format draws nothing, so an empty picker shows a blank field;
                // Telerik's picker shows its NullText when empty, and this stub has no NullText.
                base.CustomFormat = " ";
                base.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                base.CustomFormat = customFormat;
                base.Format = format;
            }
            Invalidate();
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
