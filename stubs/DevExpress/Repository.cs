// Stand-in for DevExpress (not served), built on Windows Forms: editor settings (Properties /
// repository items), editor buttons, list items and masks of DevExpress.XtraEditors.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Imitates DevExpress editor settings with Windows Forms. Repository items keep appearance,
    /// mask and item settings. Once an editor control is attached as Owner, they pass some of those
    /// settings straight to it. Combo item collections resync their owning ComboBoxEdit after every
    /// change.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis, Delete, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Search, Clear }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    // An item with a shown description and a value (the editor's EditValue when selected).
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = value?.ToString(); }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description ?? Value?.ToString() ?? ""; }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return Description ?? Value?.ToString() ?? ""; }
    }

    // Items of a combo box; the owning editor shows them.
    public class ComboBoxItemCollection : Collection<object>
    {
        internal ComboBoxEdit Owner;
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Owner?.SyncItems(this); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.SyncItems(this); }
        protected override void ClearItems() { base.ClearItems(); Owner?.SyncItems(this); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Owner?.SyncItems(this); }
    }
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public void Add(string description, object value, int imageIndex) { Add(new ImageComboBoxItem(description, value, imageIndex)); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    // Mask settings as name/value pairs.
    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) { values[name] = value; }
        public object Get(string name) { object v; return values.TryGetValue(name, out v) ? v : null; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public virtual bool ReadOnly { get; set; }
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private Control owner;
        internal Control Owner
        {
            get { return owner; }
            set { owner = value; Appearance.TextOptions.Changed += (s, e) => ApplyAlignment(); Appearance.Changed += (s, e) => { if (owner != null) EditorHelper.ApplyAppearance(owner, Appearance); }; }
        }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        /// <summary>
        /// Unlike DevExpress, which keeps PasswordChar and UseSystemPasswordChar on the repository
        /// item, the stub reads and writes them only on an attached TextBox owner. A value set with
        /// no TextBox attached is dropped, and the getters give '\0' and false.
        /// </summary>
        public char PasswordChar
        {
            get { return (owner as TextBox)?.PasswordChar ?? '\0'; }
            set { if (owner is TextBox t) t.PasswordChar = value; }
        }
        public bool UseSystemPasswordChar
        {
            get { return (owner as TextBox)?.UseSystemPasswordChar ?? false; }
            set { if (owner is TextBox t) t.UseSystemPasswordChar = value; }
        }
        public override bool ReadOnly
        {
            get { return (owner as TextBox)?.ReadOnly ?? base.ReadOnly; }
            set { base.ReadOnly = value; if (owner is TextBox t) t.ReadOnly = value; }
        }
        public int MaxLength { get; set; }
        public string NullText { get; set; }
        private void ApplyAlignment()
        {
            if (owner is TextBox t)
                t.TextAlign = Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                    : Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
        // The regular expression the text must match, if a RegEx mask is set.
        internal string GetRegexMask()
        {
            if (Mask.MaskType == MaskType.RegEx && !string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
            Type manager = MaskSettings.Get("MaskManagerType") as Type;
            if (manager != null && manager.Name == "RegExpMaskManager") return MaskSettings.Get("mask") as string;
            return null;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private ComboBoxEdit comboOwner;
        public RepositoryItemComboBox() { Items = CreateItems(); }
        protected virtual ComboBoxItemCollection CreateItems() { return new ComboBoxItemCollection(); }
        public ComboBoxItemCollection Items { get; }
        public HorzAlignment GlyphAlignment { get; set; }
        internal new Control Owner
        {
            get { return comboOwner; }
            set { comboOwner = value as ComboBoxEdit; Items.Owner = comboOwner; }
        }
        public new TextEditStyles TextEditStyle
        {
            get { return base.TextEditStyle; }
            set { base.TextEditStyle = value; if (comboOwner != null && value != TextEditStyles.Standard) comboOwner.DropDownStyle = ComboBoxStyle.DropDownList; }
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItems() { return new ImageComboBoxItemCollection(); }
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        public object SmallImages { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal CheckEdit Owner;
        /// <summary>
        /// In this stub the caption lives only on the attached CheckEdit. Without one it reads null
        /// and a set value is lost, whereas DevExpress stores it in the repository item.
        /// </summary>
        public string Caption { get { return Owner?.Text; } set { if (Owner != null) Owner.Text = value; } }
        public object DisplayValueChecked { get; set; }
        public object DisplayValueUnchecked { get; set; }
        public object DisplayValueGrayed { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        internal PictureEdit Owner;
        private PictureSizeMode sizeMode;
        public RepositoryItemPictureEdit()
        {
            Appearance.Changed += (s, e) => Owner?.ApplyProperties();
        }
        public new BorderStyles BorderStyle { get { return base.BorderStyle; } set { base.BorderStyle = value; Owner?.ApplyProperties(); } }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; Owner?.ApplyProperties(); } }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;
        public override void EndInit() { Owner?.ApplyProperties(); }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public int MarqueeWidth { get; set; }
        public int MarqueeAnimationSpeed { get; set; } = 100;
    }

    public class RepositoryItemHypertextLabel : RepositoryItem { }
}
