// Stand-in for Telerik UI for WinForms: form, button, label, text boxes, check box, spin editor,
// date picker, drop-down list, group box and PDF viewer, each built on the matching WinForms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        /// <summary>
        /// This root element is built without a hit test, so
        /// RootElement.ElementTree.GetElementAtPoint always returns null here. Telerik returns the
        /// element under the point.
        /// </summary>
        public RootRadElement RootElement { get; } = new RootRadElement();
        /// <summary>
        /// ThemeName is only stored, here and on every control below, and nothing in these classes
        /// reads it. In Telerik it picks the theme that styles the control.
        /// </summary>
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public ContentAlignment ImageAlignment { get => ImageAlign; set => ImageAlign = value; }
        /// <summary>
        /// TextWrap is only stored, as it is on the check box, so the text is laid out as on a
        /// plain WinForms control. Telerik wraps the text when this is true.
        /// </summary>
        public bool TextWrap { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public string ThemeName { get; set; }
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The text box's element; collapsing its Border removes the control's border.</summary>
    public class RadTextBoxElement : LightVisualElement
    {
        internal RadTextBoxElement(TextBoxBase box)
        {
            Border.Changed = () => box.BorderStyle = Border.Visibility == ElementVisibility.Visible ? BorderStyle.Fixed3D : BorderStyle.None;
        }
        public BorderPrimitive Border { get; } = new BorderPrimitive();
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public RadTextBox()
        {
            TextBoxElement = new RadTextBoxElement(this);
            // Telerik's box takes a transparent BackColor (the designers set one).
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        public string ThemeName { get; set; }
        /// <summary>
        /// ShowClearButton is only stored and no clear button appears. Telerik shows a button
        /// inside the box that empties it.
        /// </summary>
        public bool ShowClearButton { get; set; }
        public RadTextBoxElement TextBoxElement { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum MaskType { None, Standard }

    /// <summary>
    /// Masked text box (on TextBox: mono's MaskedTextBox does not work). Text always shows the mask
    /// with its literals and prompt characters (e.g. "ABCDE-_____"); Value follows TextMaskFormat
    /// (with ExcludePromptAndLiterals: "ABCDE"). Typing fills the next free slot; Back, Delete and
    /// Ctrl+V work on slots.
    /// </summary>
    public class RadMaskedEditBox : TextBox, ISupportInitialize
    {
        private MaskedTextProvider provider;
        private string mask = "";

        public string ThemeName { get; set; }
        /// <summary>
        /// MaskType is only stored, as is UseGenericBorderPaint. Any non-empty Mask is applied as a
        /// standard mask whatever MaskType says, while Telerik leaves the text unmasked for
        /// MaskType.None and has further mask kinds.
        /// </summary>
        public MaskType MaskType { get; set; }
        public bool UseGenericBorderPaint { get; set; }
        public MaskFormat TextMaskFormat { get; set; } = MaskFormat.IncludeLiterals;

        public string Mask
        {
            get => mask;
            set
            {
                string text = Text;
                mask = value ?? "";
                provider = mask.Length == 0 ? null : new MaskedTextProvider(mask);
                Text = text;
            }
        }

        /// <summary>Hides (does not override) TextBox.Text: mono's setter compares against the virtual getter.</summary>
        public new string Text
        {
            get => provider == null ? base.Text : provider.ToString(true, true);
            set
            {
                if (provider == null) { base.Text = value; return; }
                string input = Cased(value ?? "");
                provider.Clear();
                if (!provider.Set(input))
                {
                    provider.Clear();
                    foreach (char c in input) provider.Add(c);
                }
                Show(0);
            }
        }

        /// <summary>The typed characters, plus prompts and literals as TextMaskFormat includes them.</summary>
        public object Value
        {
            get
            {
                if (provider == null) return base.Text;
                var value = new StringBuilder();
                for (int i = 0; i < provider.Length; i++)
                {
                    if (!provider.IsEditPosition(i)) { if ((TextMaskFormat & MaskFormat.IncludeLiterals) != 0) value.Append(provider[i]); }
                    else if (!provider.IsAvailablePosition(i)) value.Append(provider[i]);
                    else if ((TextMaskFormat & MaskFormat.IncludePrompt) != 0) value.Append(provider.PromptChar);
                }
                return value.ToString();
            }
            set => Text = value?.ToString() ?? "";
        }

        private string Cased(string text) =>
            CharacterCasing == CharacterCasing.Upper ? text.ToUpperInvariant() : CharacterCasing == CharacterCasing.Lower ? text.ToLowerInvariant() : text;

        private void Show(int caret)
        {
            base.Text = provider.ToString(true, true);
            Select(Math.Max(0, Math.Min(caret, base.Text.Length)), 0);
        }

        private int Type(char c, int position)
        {
            int slot = provider.FindEditPositionFrom(position, true);
            c = Cased(c.ToString())[0];
            if (slot < 0 || (!provider.InsertAt(c, slot) && !provider.Replace(c, slot))) return position;
            int next = provider.FindEditPositionFrom(slot + 1, true);
            return next < 0 ? provider.Length : next;
        }

        private int RemoveSelection()
        {
            int start = SelectionStart;
            if (SelectionLength > 0) provider.RemoveAt(start, start + SelectionLength - 1);
            return start;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (provider == null || e.Handled || char.IsControl(e.KeyChar)) return;
            e.Handled = true;
            if (!ReadOnly) Show(Type(e.KeyChar, RemoveSelection()));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (provider == null || e.Handled || ReadOnly) return;
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                int caret = SelectionStart;
                if (SelectionLength > 0) RemoveSelection();
                else
                {
                    int slot = e.KeyCode == Keys.Back ? provider.FindEditPositionFrom(caret - 1, false) : provider.FindEditPositionFrom(caret, true);
                    if (slot >= 0) { provider.RemoveAt(slot); if (e.KeyCode == Keys.Back) caret = slot; }
                }
                Show(caret);
            }
            else if (e.KeyData == (Keys.Control | Keys.V) && Clipboard.ContainsText())
            {
                int caret = RemoveSelection();
                foreach (char c in Cased(Clipboard.GetText()))
                {
                    if (char.IsWhiteSpace(c)) continue;
                    int slot = provider.FindEditPositionFrom(caret, true);
                    if (slot < 0) break;
                    if (provider.VerifyChar(c, slot, out _)) caret = Type(c, caret);
                }
                Show(caret);
            }
            else return;
            e.Handled = e.SuppressKeyPress = true;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState) { ToggleState = toggleState; }
        public ToggleState ToggleState { get; }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public RadCheckBox() { AutoSize = true; }
        public string ThemeName { get; set; }
        public bool TextWrap { get; set; }
        /// <summary>A read-only check box ignores clicks.</summary>
        public bool ReadOnly { get => !AutoCheck; set => AutoCheck = !value; }

        public ToggleState ToggleState
        {
            get => CheckState == CheckState.Checked ? ToggleState.On : CheckState == CheckState.Indeterminate ? ToggleState.Indeterminate : ToggleState.Off;
            set => CheckState = value == ToggleState.On ? CheckState.Checked : value == ToggleState.Indeterminate ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        public event StateChangedEventHandler ToggleStateChanged;
        private ToggleState raised;

        // Mono's Checked setter raises only CheckedChanged, its CheckState setter both: each change is told once.
        private void Raise()
        {
            if (raised == ToggleState) return;
            raised = ToggleState;
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }

        protected override void OnCheckStateChanged(EventArgs e) { base.OnCheckStateChanged(e); Raise(); }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); Raise(); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Spin editor; NumericUpDown already implements ISupportInitialize.</summary>
    public class RadSpinEditor : NumericUpDown
    {
        public string ThemeName { get; set; }
        public HorizontalAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }
        /// <summary>
        /// Telerik's NullableValue can hold null. Here the getter always returns Value, and setting
        /// null leaves Value unchanged.
        /// </summary>
        public decimal? NullableValue { get => Value; set { if (value.HasValue) Value = value.Value; } }
    }

    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        public string ThemeName { get; set; }

        /// <summary>Setting a text that is not a date (in the current culture) is ignored.</summary>
        public override string Text
        {
            get => base.Text;
            set { if (DateTime.TryParse(value, out var date)) Value = date; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum RadDropDownStyle { DropDown, DropDownList }

    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public new RadDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown;
            set => base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public new event PositionChangedEventHandler SelectedIndexChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(SelectedIndex));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public string HeaderText { get => Text; set => Text = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>PDF viewer stand-in: no renderer; shows the name of the loaded document.</summary>
    public class RadPdfViewer : Panel, ISupportInitialize
    {
        private string documentName;

        public RadPdfViewer() { BackColor = Color.White; BorderStyle = BorderStyle.FixedSingle; ResizeRedraw = true; }

        public string ThemeName { get; set; }
        /// <summary>
        /// EnableKeyMap, EnableThumbnails and ThumbnailsScaleFactor are only stored, so there are
        /// no key bindings or thumbnail pane here, unlike in Telerik's viewer.
        /// </summary>
        public bool EnableKeyMap { get; set; }
        public bool EnableThumbnails { get; set; }
        public float ThumbnailsScaleFactor { get; set; }

        public void LoadDocument(string path) { documentName = Path.GetFileName(path); Invalidate(); }

        /// <summary>
        /// Nothing is read from the stream. Only the file name of a FileStream is kept, otherwise
        /// the text "PDF document", while Telerik's viewer loads and renders the PDF from the
        /// stream.
        /// </summary>
        public void LoadDocument(Stream stream) { documentName = Path.GetFileName((stream as FileStream)?.Name ?? "PDF document"); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (documentName != null)
                TextRenderer.DrawText(e.Graphics, documentName, Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }
}
