// Stand-in for DevExpress (not served), built on Windows Forms: the editors, buttons, labels,
// panels, forms and dialogs of DevExpress.XtraEditors that this program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each editor derives from the matching Windows Forms control and maps DevExpress-style
    /// members (Properties, Appearance, EditValue, BorderStyles) onto it; Appearance Changed events
    /// copy font and colours across, while skins, look-and-feel settings and several display
    /// options are kept without being drawn.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum CheckMode { Multiple, Single }
    public enum HighlightStyle { Default, Standard, Skinned }

    internal static class EditorHelper
    {
        public static void ApplyAppearance(Control c, AppearanceObject a)
        {
            if (a.Font != null) c.Font = a.Font;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) c.BackColor = a.BackColor;
        }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        /// <summary>
        /// Kept only: XtraForm and XtraUserControl windows are drawn by Windows Forms whatever skin
        /// is set here, unlike DevExpress, where the window follows its LookAndFeel.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormIconOptions IconOptions { get; }
    }

    // The window icon; Image is kept for the caption image only.
    public class FormIconOptions
    {
        private readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get { return form.Icon; } set { form.Icon = value; } }
        public Image Image { get; set; }
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
    }

    public class SimpleButton : Button
    {
        private BorderStyles buttonStyle;

        public SimpleButton()
        {
            Appearance.Changed += (s, e) => EditorHelper.ApplyAppearance(this, Appearance);
            ImageOptions.Changed += (s, e) => UpdateImage();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Stored but never read, so the Windows Forms focus cue is drawn either way; in DevExpress
        /// False hides the focus rectangle.
        /// </summary>
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public BorderStyles ButtonStyle
        {
            get { return buttonStyle; }
            set { buttonStyle = value; FlatStyle = value == BorderStyles.Default ? FlatStyle.Standard : FlatStyle.Flat; if (value == BorderStyles.NoBorder) FlatAppearance.BorderSize = 0; }
        }
        private void UpdateImage()
        {
            Image = ImageOptions.Image;
            // Only MiddleLeft puts the image beside the text; every other ImageLocation, TopCenter
            // and the right-hand ones included, draws it centred behind the text, while DevExpress
            // places it at the named location.
            if (ImageOptions.Location == ImageLocation.MiddleLeft) { ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
            else { ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; }
        }
        protected override void OnCreateControl()
        {
            UpdateImage();
            base.OnCreateControl();
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
            Appearance.TextOptions.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlString { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private void ApplyAppearance()
        {
            EditorHelper.ApplyAppearance(this, Appearance);
            TextAlign = Appearance.TextOptions.ToContentAlignment();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!AllowHtmlString) { base.OnPaint(e); return; }
            // Html tags are not drawn: line breaks become new lines, other tags are left out.
            string text = Regex.Replace(Text ?? "", "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", "");
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private Image contentImage;
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => EditorHelper.ApplyAppearance(this, Appearance);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public Image ContentImage { get { return contentImage; } set { contentImage = value; Invalidate(); } }
        public ContentAlignment ContentImageAlignment { get; set; } = ContentAlignment.MiddleCenter;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (contentImage != null)
                e.Graphics.DrawImage(contentImage, TileLayout.Align(ClientRectangle, contentImage.Size, ContentImageAlignment));
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        private string errorText = "";
        private string lastValid = "";
        private bool reverting;

        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.Owner = this;
        }
        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties { get; }
        public ErrorImageOptions ErrorImageOptions { get; } = new ErrorImageOptions();
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValue is always a string here: assigning 5 reads back "5", and null reads back an
        /// empty string, whereas a DevExpress TextEdit keeps the object that was assigned.
        /// </summary>
        public virtual object EditValue { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? "";
                errorProvider.SetIconAlignment(this, ErrorImageOptions.Alignment);
                errorProvider.SetError(this, errorText);
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            if (reverting) return;
            // A regular-expression mask keeps only texts that match it.
            string mask = Properties.GetRegexMask();
            // Every text the user passes through must match the whole mask, so with a mask of
            // \d{3} typing 1 is refused and the previous text comes back; DevExpress
            // regular-expression masks accept an incomplete entry while it can still grow into a
            // match.
            if (mask != null && Text.Length > 0 && !Regex.IsMatch(Text, "^(?:" + mask + ")$"))
            {
                reverting = true;
                int pos = Math.Max(0, SelectionStart - 1);
                Text = lastValid;
                SelectionStart = Math.Min(pos, Text.Length);
                reverting = false;
                return;
            }
            lastValid = Text;
            if (errorText.Length > 0) ErrorText = "";
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ErrorImageOptions
    {
        public ErrorIconAlignment Alignment { get; set; } = ErrorIconAlignment.MiddleRight;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            AcceptsReturn = true;
        }
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { Owner = this };
        }
        public RepositoryItemCheckEdit Properties { get; }
        /// <summary>
        /// Only a boxed true checks the box and any other value unchecks it; DevExpress also maps
        /// the ValueChecked and ValueUnchecked settings of its Properties.
        /// </summary>
        public object EditValue { get { return Checked; } set { Checked = value is bool b && b; } }
    }

    // A combo box whose items live in Properties.Items.
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = CreateProperties();
            Properties.Owner = this;
        }
        protected virtual RepositoryItemComboBox CreateProperties() { return new RepositoryItemComboBox(); }
        public RepositoryItemComboBox Properties { get; }
        public virtual object EditValue { get { return SelectedItem ?? Text; } set { SelectedItem = value; if (SelectedItem == null) Text = value == null ? "" : value.ToString(); } }
        // An index with no item behind it selects nothing.
        public override int SelectedIndex { get { return base.SelectedIndex; } set { base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1; } }
        internal void SyncItems(IList<object> items)
        {
            object selected = SelectedItem;
            BeginUpdate();
            Items.Clear();
            foreach (object o in items) Items.Add(o);
            EndUpdate();
            if (selected != null && Items.Contains(selected)) SelectedItem = selected;
        }
    }

    // Items carry a value: EditValue is the selected item's value.
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
        protected override RepositoryItemComboBox CreateProperties() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        public override object EditValue
        {
            get { return (SelectedItem as ImageComboBoxItem)?.Value; }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    object v = (Items[i] as ImageComboBoxItem)?.Value;
                    if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) { index = i; break; }
                }
                SelectedIndex = index;
            }
        }
    }

    public class PictureEdit : PictureBox
    {
        private object editValue;
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit { Owner = this };
        }
        public RepositoryItemPictureEdit Properties { get; }
        public object MenuManager { get; set; }
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                if (value is byte[] bytes)
                    base.Image = Image.FromStream(new System.IO.MemoryStream(bytes));
                else
                    base.Image = value as Image;
            }
        }
        public new Image Image { get { return base.Image; } set { editValue = value; base.Image = value; } }
        internal void ApplyProperties()
        {
            BackColor = Properties.Appearance.BackColor.IsEmpty ? BackColor : Properties.Appearance.BackColor;
            BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: SizeMode = PictureBoxSizeMode.Normal; break;
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                default: SizeMode = PictureBoxSizeMode.Zoom; break;
            }
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            Image shown = !Enabled && Properties.AppearanceDisabled.Image != null ? Properties.AppearanceDisabled.Image : base.Image;
            if (shown == null || Properties.SizeMode != PictureSizeMode.StretchVertical && Properties.PictureAlignment == ContentAlignment.MiddleCenter && shown == base.Image)
            {
                base.OnPaint(pe);
                return;
            }
            if (!Enabled && !Properties.AppearanceDisabled.BackColor.IsEmpty) pe.Graphics.Clear(Properties.AppearanceDisabled.BackColor);
            Size size = shown.Size;
            if (Properties.SizeMode == PictureSizeMode.StretchVertical && size.Height > 0)
                size = new Size(size.Width * ClientSize.Height / size.Height, ClientSize.Height);
            else if (Properties.SizeMode != PictureSizeMode.Clip)
            {
                float f = Math.Min((float)ClientSize.Width / Math.Max(1, size.Width), (float)ClientSize.Height / Math.Max(1, size.Height));
                if (Properties.SizeMode == PictureSizeMode.Stretch) { pe.Graphics.DrawImage(shown, ClientRectangle); return; }
                if (Properties.SizeMode != PictureSizeMode.Zoom) f = Math.Min(f, 1f);
                size = new Size((int)(size.Width * f), (int)(size.Height * f));
            }
            pe.Graphics.DrawImage(shown, TileLayout.Align(ClientRectangle, size, Properties.PictureAlignment));
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            Properties = new RepositoryItemMarqueeProgressBar();
        }
        public RepositoryItemMarqueeProgressBar Properties { get; }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics g, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        {
            Graphics = g; Appearance = appearance; Bounds = bounds; Item = item; Index = index; State = state;
        }
        public Graphics Graphics { get; }
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public DrawItemState State { get; }
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    // A list drawn item by item: DrawItem lets the owner change the appearance, a template (if any)
    // places the item's fields in its cells, otherwise the item's text is drawn.
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            Appearance.Changed += (s, e) => { if (Appearance.Font != null) Font = Appearance.Font; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>
        /// Never read by the drawing code below, so it changes nothing in this stub.
        /// </summary>
        public HighlightStyle HighlightedItemStyle { get; set; }
        public Padding ItemPadding { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public List<TableLayout.ItemTemplateBase> Templates { get; } = new List<TableLayout.ItemTemplateBase>();
        public new event ListBoxDrawItemEventHandler DrawItem;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count) return;
            object item = Items[e.Index];
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            var app = new AppearanceObject();
            app.Font = Appearance.Font ?? Font;
            app.ForeColor = selected ? SystemColors.HighlightText : ForeColor;
            app.BackColor = selected ? SystemColors.Highlight : BackColor;
            app.TextOptions.HAlignment = Appearance.TextOptions.HAlignment;
            app.TextOptions.VAlignment = Appearance.TextOptions.VAlignment;
            Color defaultBack = app.BackColor;
            var args = new ListBoxDrawItemEventArgs(e.Graphics, app, e.Bounds, item, e.Index, e.State);
            DrawItem?.Invoke(this, args);
            if (args.Handled) return;
            if (selected && app.BackColor != defaultBack && app.ForeColor == SystemColors.HighlightText) app.ForeColor = ForeColor;
            using (var b = new SolidBrush(app.BackColor)) e.Graphics.FillRectangle(b, e.Bounds);
            Rectangle r = new Rectangle(e.Bounds.X + ItemPadding.Left, e.Bounds.Y + ItemPadding.Top,
                e.Bounds.Width - ItemPadding.Horizontal, e.Bounds.Height - ItemPadding.Vertical);
            if (Templates.Count > 0 && Templates[0].Elements.Count > 0)
                Templates[0].Draw(e.Graphics, r, item, app);
            else
                TextRenderer.DrawText(e.Graphics, GetItemText(item), app.GetFont(), r, app.ForeColor, TileLayout.Flags(app.TextOptions.ToContentAlignment()));
            if (ShowFocusRect && (e.State & DrawItemState.Focus) == DrawItemState.Focus) e.DrawFocusRectangle();
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(this);
        }
        public new CheckedListBoxItemCollection Items { get; }
        public CheckMode CheckMode { get; set; }
        internal ObjectCollection BaseItems { get { return base.Items; } }
        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (ice.Index >= 0 && ice.Index < Items.Count) Items[ice.Index].CheckState = ice.NewValue;
            if (CheckMode == CheckMode.Single && ice.NewValue == CheckState.Checked)
                for (int i = 0; i < Items.Count; i++)
                    if (i != ice.Index && GetItemChecked(i)) SetItemChecked(i, false);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxItemCollection : System.Collections.ObjectModel.Collection<CheckedListBoxItem>
    {
        private readonly CheckedListBoxControl owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, CheckedListBoxItem item)
        {
            base.InsertItem(index, item);
            owner.BaseItems.Insert(index, item);
            owner.SetItemCheckState(index, item.CheckState);
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.BaseItems.RemoveAt(index); }
        protected override void ClearItems() { base.ClearItems(); owner.BaseItems.Clear(); }
        protected override void SetItem(int index, CheckedListBoxItem item) { base.SetItem(index, item); owner.BaseItems[index] = item; }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Every overload hands on to the Windows Forms MessageBox, so the box follows the system
        /// look rather than being skinned as the DevExpress one is.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    public class XtraInputBoxArgs
    {
        public string Caption { get; set; } = "";
        public string Prompt { get; set; } = "";
        public object DefaultResponse { get; set; }
        public Control Editor { get; set; }
        public IWin32Window Owner { get; set; }
    }

    // Asks for one value in a small dialog: returns the editor's value, or null when cancelled.
    public static class XtraInputBox
    {
        public static object Show(XtraInputBoxArgs args)
        {
            Control editor = args.Editor ?? new TextEdit();
            using (var form = new XtraForm())
            {
                form.Text = args.Caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(360, 130);
                var prompt = new Label { Text = args.Prompt, AutoSize = false, Location = new Point(12, 10), Size = new Size(336, 36) };
                editor.Location = new Point(12, 50);
                editor.Width = 336;
                var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 92), Size = new Size(75, 26) };
                var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 92), Size = new Size(75, 26) };
                form.Controls.Add(prompt);
                form.Controls.Add(editor);
                form.Controls.Add(ok);
                form.Controls.Add(cancel);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (args.DefaultResponse != null) SetValue(editor, args.DefaultResponse);
                DialogResult result = args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
                object value = result == DialogResult.OK ? GetValue(editor) : null;
                form.Controls.Remove(editor);
                return value;
            }
        }
        public static string Show(string prompt, string title, string defaultResponse)
        {
            return Show(new XtraInputBoxArgs { Prompt = prompt, Caption = title, DefaultResponse = defaultResponse }) as string;
        }
        private static void SetValue(Control editor, object value)
        {
            if (editor is ComboBoxEdit combo) combo.EditValue = value;
            else if (editor is TextEdit text) text.EditValue = value;
            else editor.Text = value.ToString();
        }
        private static object GetValue(Control editor)
        {
            if (editor is ComboBoxEdit combo) return combo.EditValue;
            if (editor is TextEdit text) return text.EditValue;
            return editor.Text;
        }
    }

    // File dialogs handed on to the Windows Forms dialogs.
    public abstract class XtraFileDialogBase : Component
    {
        protected abstract FileDialog Dialog { get; }
        public string DefaultExt { get { return Dialog.DefaultExt; } set { Dialog.DefaultExt = value; } }
        public string FileName { get { return Dialog.FileName; } set { Dialog.FileName = value; } }
        public string[] FileNames { get { return Dialog.FileNames; } }
        // A filter built from hidden-string placeholders (the ResourceStrings stand-in) has no "|" pattern list and is
        // refused by Windows Forms: the dialog then shows all files.
        public string Filter { get { return Dialog.Filter; } set { try { Dialog.Filter = value; } catch (ArgumentException) { Dialog.Filter = ""; } } }
        public int FilterIndex { get { return Dialog.FilterIndex; } set { Dialog.FilterIndex = value; } }
        public string InitialDirectory { get { return Dialog.InitialDirectory; } set { Dialog.InitialDirectory = value; } }
        public bool RestoreDirectory { get { return Dialog.RestoreDirectory; } set { Dialog.RestoreDirectory = value; } }
        public string Title { get { return Dialog.Title; } set { Dialog.Title = value; } }
        public DialogResult ShowDialog() { return Dialog.ShowDialog(); }
        public DialogResult ShowDialog(IWin32Window owner) { return Dialog.ShowDialog(owner); }
        protected override void Dispose(bool disposing) { if (disposing) Dialog.Dispose(); base.Dispose(disposing); }
    }
    public class XtraOpenFileDialog : XtraFileDialogBase
    {
        private readonly OpenFileDialog dialog = new OpenFileDialog();
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) { container.Add(this); }
        protected override FileDialog Dialog { get { return dialog; } }
        public bool Multiselect { get { return dialog.Multiselect; } set { dialog.Multiselect = value; } }
    }
    public class XtraSaveFileDialog : XtraFileDialogBase
    {
        private readonly SaveFileDialog dialog = new SaveFileDialog();
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer container) { container.Add(this); }
        protected override FileDialog Dialog { get { return dialog; } }
    }
}
