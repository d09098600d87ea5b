// Stand-in for DevExpress (not served), built on Windows Forms: the tile control (groups of tiles
// made of text/image elements, laid out and drawn by the control, raising ItemClick) and the
// item templates (DevExpress.XtraEditors.TableLayout) of list boxes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Provides Windows Forms tile controls and table item templates. Each tile element, tile,
    /// group and collection links itself to its owner, so adding, removing or editing any of them
    /// makes TileControl lay its tiles out again and repaint. TileControl places the visible tiles
    /// of each group in columns or rows, paints their text and image elements, and raises ItemClick
    /// for the tile under a left click. ItemTemplateBase splits a rectangle into weighted rows and
    /// columns and draws one field of a list item in each cell.
    /// </summary>
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, Squeeze, ZoomInside, ZoomOutside }
    public enum TileItemBorderVisibility { Auto, Always, Never }
    public enum TileItemCheckMode { Default, None, Single, Multiple }
    public enum TileControlLayoutMode { Default, Regular, Adaptive }

    internal static class TileLayout
    {
        public static Rectangle Align(Rectangle area, Size size, ContentAlignment a)
        {
            int x = area.X, y = area.Y;
            if ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) x += (area.Width - size.Width) / 2;
            else if ((a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) x += area.Width - size.Width;
            if ((a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) y += (area.Height - size.Height) / 2;
            else if ((a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) y += area.Height - size.Height;
            return new Rectangle(new Point(x, y), size);
        }
        public static ContentAlignment ToContent(TileItemContentAlignment a, ContentAlignment fallback)
        {
            switch (a)
            {
                case TileItemContentAlignment.TopLeft: return ContentAlignment.TopLeft;
                case TileItemContentAlignment.TopCenter: return ContentAlignment.TopCenter;
                case TileItemContentAlignment.TopRight: return ContentAlignment.TopRight;
                case TileItemContentAlignment.MiddleLeft: return ContentAlignment.MiddleLeft;
                case TileItemContentAlignment.MiddleCenter: return ContentAlignment.MiddleCenter;
                case TileItemContentAlignment.MiddleRight: return ContentAlignment.MiddleRight;
                case TileItemContentAlignment.BottomLeft: return ContentAlignment.BottomLeft;
                case TileItemContentAlignment.BottomCenter: return ContentAlignment.BottomCenter;
                case TileItemContentAlignment.BottomRight: return ContentAlignment.BottomRight;
                default: return fallback;
            }
        }
        public static TextFormatFlags Flags(ContentAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.NoPrefix;
            if ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) f |= TextFormatFlags.HorizontalCenter;
            else if ((a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) f |= TextFormatFlags.Right;
            if ((a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) f |= TextFormatFlags.VerticalCenter;
            else if ((a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) f |= TextFormatFlags.Bottom;
            return f;
        }
        // Image size in an area: Squeeze shrinks it to fit, keeping its proportions.
        public static Size ImageSize(Image img, Size wanted, TileItemImageScaleMode mode, Size area)
        {
            Size s = wanted.IsEmpty ? img.Size : wanted;
            if (mode == TileItemImageScaleMode.Stretch) return area;
            if (mode == TileItemImageScaleMode.Squeeze || mode == TileItemImageScaleMode.ZoomInside || !wanted.IsEmpty)
            {
                Size box = wanted.IsEmpty ? area : wanted;
                float f = Math.Min((float)box.Width / Math.Max(1, img.Width), (float)box.Height / Math.Max(1, img.Height));
                if (mode != TileItemImageScaleMode.ZoomInside && wanted.IsEmpty) f = Math.Min(f, 1f);
                s = new Size(Math.Max(1, (int)(img.Width * f)), Math.Max(1, (int)(img.Height * f)));
            }
            return s;
        }
        // Draws a text and an image, each aligned in the area and moved by its location offset.
        public static void DrawContent(Graphics g, Rectangle area, string text, TileItemContentAlignment textAlign, Point textLocation,
            Image image, TileItemContentAlignment imageAlign, Point imageLocation, Size imageSize, TileItemImageScaleMode scale,
            Font font, Color foreColor, bool enabled)
        {
            if (image != null)
            {
                Rectangle r = Align(area, ImageSize(image, imageSize, scale, area.Size), ToContent(imageAlign, ContentAlignment.MiddleCenter));
                r.Offset(imageLocation);
                if (enabled) g.DrawImage(image, r);
                else ControlPaint.DrawImageDisabled(g, image, r.X, r.Y, Color.Transparent);
            }
            if (!string.IsNullOrEmpty(text))
            {
                ContentAlignment a = ToContent(textAlign, ContentAlignment.TopLeft);
                TextFormatFlags flags = Flags(a) | TextFormatFlags.WordBreak;
                Size s = TextRenderer.MeasureText(g, text, font, new Size(Math.Max(1, area.Width), int.MaxValue), flags);
                s.Width = Math.Min(s.Width, Math.Max(1, area.Width));
                Rectangle r = Align(area, s, a);
                r.Offset(textLocation);
                TextRenderer.DrawText(g, text, font, r, enabled ? foreColor : SystemColors.GrayText, flags);
            }
        }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemElementImageOptions : ImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public Point ImageLocation { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
    }

    // One text and/or image placed on a tile.
    public class TileItemElement
    {
        private string text = "";
        public TileItemElement()
        {
            ImageOptions.Changed += (s, e) => Changed();
        }
        internal TileItem Item;
        public StateAppearances Appearance { get; } = new StateAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public TileItemContentAlignment ImageAlignment { get { return ImageOptions.ImageAlignment; } set { ImageOptions.ImageAlignment = value; } }
        public Point ImageLocation { get { return ImageOptions.ImageLocation; } set { ImageOptions.ImageLocation = value; } }
        public Size ImageSize { get { return ImageOptions.ImageSize; } set { ImageOptions.ImageSize = value; } }
        public TileItemImageScaleMode ImageScaleMode { get { return ImageOptions.ImageScaleMode; } set { ImageOptions.ImageScaleMode = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        /// <summary>
        /// AnchorAlignment, Height and Width are only stored. Drawing never reads them, so every
        /// element is placed in the whole padded tile area. DevExpress, by contrast, uses them to
        /// size an element and to anchor it to another element.
        /// </summary>
        public AnchorAlignment AnchorAlignment { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        private void Changed() { Item?.Changed(); }
    }

    public class TileItemElementCollection : Collection<TileItemElement>
    {
        private readonly TileItem owner;
        internal TileItemElementCollection(TileItem owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileItemElement item) { item.Item = owner; base.InsertItem(index, item); owner.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Changed(); }
        protected override void ClearItems() { base.ClearItems(); owner.Changed(); }
        protected override void SetItem(int index, TileItemElement item) { item.Item = owner; base.SetItem(index, item); owner.Changed(); }
    }

    public class TileItem : Component
    {
        private bool visible = true, enabled = true, isChecked;
        private TileItemSize itemSize = TileItemSize.Medium;
        private Image backgroundImage;
        public TileItem()
        {
            Elements = new TileItemElementCollection(this);
        }
        internal TileGroup Group;
        internal Rectangle Bounds;
        public event TileItemClickEventHandler ItemClick;
        public TileItemElementCollection Elements { get; }
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public TileItemBorderVisibility BorderVisibility { get; set; }
        public TileControl Control { get { return Group?.Control; } }
        public string Text
        {
            get { return Elements.Count > 0 ? Elements[0].Text : ""; }
            set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; }
        }
        public Image BackgroundImage { get { return backgroundImage; } set { backgroundImage = value; Changed(); } }
        public TileItemSize ItemSize { get { return itemSize; } set { itemSize = value; Changed(true); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(true); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                TileControl c = Control;
                if (value && c != null && c.ItemCheckMode == TileItemCheckMode.Single)
                    foreach (TileItem other in c.AllItems()) if (other != this) other.isChecked = false;
                Changed();
            }
        }
        internal void Changed(bool layout = false) { Control?.OnItemsChanged(layout); }
        internal void RaiseItemClick()
        {
            ItemClick?.Invoke(this, new TileItemEventArgs(this));
        }
    }

    public class TileItemCollection : Collection<TileItem>
    {
        private readonly TileGroup owner;
        internal TileItemCollection(TileGroup owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileItem item) { item.Group = owner; base.InsertItem(index, item); owner.Control?.OnItemsChanged(true); }
        protected override void RemoveItem(int index) { this[index].Group = null; base.RemoveItem(index); owner.Control?.OnItemsChanged(true); }
        protected override void ClearItems() { foreach (var i in this) i.Group = null; base.ClearItems(); owner.Control?.OnItemsChanged(true); }
        protected override void SetItem(int index, TileItem item) { item.Group = owner; base.SetItem(index, item); owner.Control?.OnItemsChanged(true); }
    }

    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        internal TileControl Control;
        public TileItemCollection Items { get; }
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public TileItem GetTileItemByName(string name)
        {
            foreach (TileItem i in Items) if (i.Name == name) return i;
            return null;
        }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        private readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileGroup item) { item.Control = owner; base.InsertItem(index, item); owner.OnItemsChanged(true); }
        protected override void RemoveItem(int index) { this[index].Control = null; base.RemoveItem(index); owner.OnItemsChanged(true); }
        protected override void ClearItems() { foreach (var g in this) g.Control = null; base.ClearItems(); owner.OnItemsChanged(true); }
        protected override void SetItem(int index, TileGroup item) { item.Control = owner; base.SetItem(index, item); owner.OnItemsChanged(true); }
    }

    // Lays out the groups' visible tiles (horizontal: groups side by side, tiles in columns of two
    // medium tiles filling the height; vertical: groups one below the other, tiles in rows filling
    // the width), draws their elements and raises ItemClick for the tile clicked.
    public class TileControl : ScrollableControl
    {
        private int updating;
        private readonly ToolTip toolTip = new ToolTip();
        private TileItem hovered;
        private int itemSize = 120;
        private Orientation orientation = Orientation.Horizontal;

        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            AutoScroll = true;
            BackColor = Color.White;
        }
        public event TileItemClickEventHandler ItemClick;
        // Kept apart from the base padding, which Mono counts into the scroll position.
        public new Padding Padding { get; set; } = new Padding(18);
        public TileGroupCollection Groups { get; }
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        /// <summary>
        /// AllowDrag and LayoutMode (below) are only stored. This stub never lets the user drag a
        /// tile and lays tiles out the same way in every mode, unlike DevExpress, where AllowDrag
        /// lets the user move tiles between positions and groups.
        /// </summary>
        public bool AllowDrag { get; set; }
        public bool ShowText { get; set; }
        public int MaxId { get; set; }
        /// <summary>
        /// Here ItemCheckMode only decides whether setting Checked to true clears the other tiles.
        /// No mouse action ever checks a tile, whereas DevExpress lets the user check tiles when
        /// the mode allows it.
        /// </summary>
        public TileItemCheckMode ItemCheckMode { get; set; }
        public TileControlLayoutMode LayoutMode { get; set; }
        public int IndentBetweenGroups { get; set; } = 56;
        public int IndentBetweenItems { get; set; } = 8;
        public Padding ItemPadding { get; set; } = new Padding(12, 8, 12, 8);
        public int ItemSize { get { return itemSize; } set { itemSize = value; OnItemsChanged(true); } }
        public Orientation Orientation { get { return orientation; } set { orientation = value; OnItemsChanged(true); } }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; OnItemsChanged(true); }

        public List<TileItem> GetCheckedItems()
        {
            var list = new List<TileItem>();
            foreach (TileItem i in AllItems()) if (i.Checked) list.Add(i);
            return list;
        }

        internal IEnumerable<TileItem> AllItems()
        {
            foreach (TileGroup g in Groups) foreach (TileItem i in g.Items) yield return i;
        }

        internal void OnItemsChanged(bool layout)
        {
            if (updating > 0 || !IsHandleCreated) return;
            if (InvokeRequired) { BeginInvoke(new Action(() => OnItemsChanged(layout))); return; }
            if (layout) DoLayout();
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); DoLayout(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (IsHandleCreated) DoLayout(); }

        private Size SizeOf(TileItem item)
        {
            int u = itemSize, i = IndentBetweenItems;
            switch (item.ItemSize)
            {
                case TileItemSize.Small: return new Size((u - i) / 2, (u - i) / 2);
                case TileItemSize.Wide: return new Size(2 * u + i, u);
                case TileItemSize.Large: return new Size(2 * u + i, 2 * u + i);
                default: return new Size(u, u);
            }
        }

        private void DoLayout()
        {
            int indent = IndentBetweenItems;
            int groupTextHeight = ShowText ? Font.Height + 8 : 0;
            int right = 0, bottom = 0;
            if (orientation == Orientation.Horizontal)
            {
                int x = Padding.Left, maxHeight = Math.Max(itemSize, ClientSize.Height - Padding.Vertical - groupTextHeight);
                foreach (TileGroup g in Groups)
                {
                    if (!g.Visible) continue;
                    int top = Padding.Top + groupTextHeight, colX = x, colWidth = 0, rowY = top, rowX = colX, rowHeight = 0, groupRight = x;
                    int colLimit = 2 * itemSize + indent;
                    foreach (TileItem item in g.Items)
                    {
                        if (!item.Visible) { item.Bounds = Rectangle.Empty; continue; }
                        Size s = SizeOf(item);
                        if (rowX > colX && rowX + s.Width > colX + Math.Max(colLimit, s.Width)) { rowX = colX; rowY += rowHeight + indent; rowHeight = 0; }
                        if (rowY > top && rowY + s.Height > top + maxHeight) { colX += colWidth + indent; colWidth = 0; rowX = colX; rowY = top; rowHeight = 0; }
                        item.Bounds = new Rectangle(rowX, rowY, s.Width, s.Height);
                        rowX += s.Width + indent;
                        rowHeight = Math.Max(rowHeight, s.Height);
                        colWidth = Math.Max(colWidth, rowX - indent - colX);
                        groupRight = Math.Max(groupRight, item.Bounds.Right);
                        bottom = Math.Max(bottom, item.Bounds.Bottom);
                    }
                    right = Math.Max(right, groupRight);
                    x = groupRight + IndentBetweenGroups;
                }
            }
            else
            {
                int y = Padding.Top, maxWidth = Math.Max(itemSize, ClientSize.Width - Padding.Horizontal);
                foreach (TileGroup g in Groups)
                {
                    if (!g.Visible) continue;
                    int rowX = Padding.Left, rowY = y + groupTextHeight, rowHeight = 0, groupBottom = rowY;
                    foreach (TileItem item in g.Items)
                    {
                        if (!item.Visible) { item.Bounds = Rectangle.Empty; continue; }
                        Size s = SizeOf(item);
                        if (rowX > Padding.Left && rowX + s.Width > Padding.Left + maxWidth) { rowX = Padding.Left; rowY += rowHeight + indent; rowHeight = 0; }
                        item.Bounds = new Rectangle(rowX, rowY, s.Width, s.Height);
                        rowX += s.Width + indent;
                        rowHeight = Math.Max(rowHeight, s.Height);
                        groupBottom = Math.Max(groupBottom, item.Bounds.Bottom);
                        right = Math.Max(right, item.Bounds.Right);
                    }
                    bottom = Math.Max(bottom, groupBottom);
                    y = groupBottom + IndentBetweenGroups;
                }
            }
            AutoScrollMinSize = new Size(right + Padding.Right, bottom + Padding.Bottom);
        }

        private TileItem ItemAt(Point p)
        {
            p.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            foreach (TileItem i in AllItems())
                if (i.Visible && i.Bounds.Contains(p)) return i;
            return null;
        }

        private static Color Pick(params Color[] colors)
        {
            foreach (Color c in colors) if (!c.IsEmpty) return c;
            return Color.Empty;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            if (ShowText)
            {
                foreach (TileGroup group in Groups)
                {
                    Rectangle first = Rectangle.Empty;
                    foreach (TileItem i in group.Items) if (i.Visible) { first = i.Bounds; break; }
                    if (group.Visible && !first.IsEmpty && !string.IsNullOrEmpty(group.Text))
                        TextRenderer.DrawText(g, group.Text, AppearanceGroupText.GetFont(), new Point(first.X, first.Y - Font.Height - 4), Pick(AppearanceGroupText.ForeColor, ForeColor));
                }
            }
            foreach (TileItem item in AllItems())
            {
                if (!item.Visible || item.Bounds.IsEmpty) continue;
                Rectangle r = item.Bounds;
                // Only the Normal appearances are read, and an unset background falls back to one
                // fixed colour. DevExpress takes the default from its skin and also applies the
                // Hovered, Pressed and Selected appearances; this stub draws a fixed translucent
                // outline for hover instead.
                Color back = Pick(item.AppearanceItem.Normal.BackColor, AppearanceItem.Normal.BackColor, Color.FromArgb(0, 114, 198));
                if (back.A > 0) using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                if (item.BackgroundImage != null) g.DrawImage(item.BackgroundImage, r);
                Font font = item.AppearanceItem.Normal.Font ?? AppearanceItem.Normal.Font ?? AppearanceText.Font ?? Font;
                // Default text: white on a dark tile, the control's text colour on a light one (or where
                // a transparent tile shows the control's background).
                Color under = back.A == 0 ? BackColor : back;
                Color fore = Pick(item.AppearanceItem.Normal.ForeColor, AppearanceItem.Normal.ForeColor, under.GetBrightness() > 0.6f ? ForeColor : Color.White);
                Rectangle area = new Rectangle(r.X + ItemPadding.Left, r.Y + ItemPadding.Top, r.Width - ItemPadding.Horizontal, r.Height - ItemPadding.Vertical);
                g.SetClip(r);
                foreach (TileItemElement el in item.Elements)
                {
                    TileLayout.DrawContent(g, area, el.Text, el.TextAlignment, el.TextLocation, el.ImageOptions.Image, el.ImageOptions.ImageAlignment,
                        el.ImageOptions.ImageLocation, el.ImageOptions.ImageSize, el.ImageOptions.ImageScaleMode,
                        el.Appearance.Normal.Font ?? font, Pick(el.Appearance.Normal.ForeColor, fore), item.Enabled && Enabled);
                }
                g.ResetClip();
                Color border = Pick(item.AppearanceItem.Normal.BorderColor, AppearanceItem.Normal.BorderColor);
                if (item.BorderVisibility != TileItemBorderVisibility.Never && !border.IsEmpty && border.A > 0)
                    using (var p = new Pen(border)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (item.Checked)
                    using (var p = new Pen(SystemColors.Highlight, 3)) g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
                if (item == hovered && item.Enabled && Enabled)
                    using (var p = new Pen(Color.FromArgb(80, Color.Black), 2)) g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TileItem item = ItemAt(e.Location);
            if (item == hovered) return;
            hovered = item;
            // The tip is shown as the plain string its ToString gives, in one Windows Forms
            // ToolTip for the whole control. DevExpress shows a SuperToolTip as a formatted tip
            // with its own title and content items.
            toolTip.SetToolTip(this, item?.SuperTip?.ToString() ?? "");
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hovered = null;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            TileItem item = ItemAt(e.Location);
            if (item == null || !item.Enabled) return;
            item.RaiseItemClick();
            ItemClick?.Invoke(this, new TileItemEventArgs(item));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableColumnDefinition
    {
        public TableDefinitionLength Length { get; set; } = new TableDefinitionLength();
    }
    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; set; } = new TableDefinitionLength();
    }
    /// <summary>
    /// Every length is a relative weight in this stub, split in proportion by ItemTemplateBase.
    /// DevExpress also lets a length be an absolute pixel size through its length type.
    /// </summary>
    public class TableDefinitionLength
    {
        public double Value { get; set; } = 1;
    }
    public class TableSpan
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
    }

    // A cell element showing a field of the list item.
    public class TemplatedItemElement : TileItemElement
    {
        public string FieldName { get; set; } = "";
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
    }

    // Places its elements in a grid of rows and columns (sized by their relative lengths).
    public class ItemTemplateBase
    {
        public string Name { get; set; } = "";
        public List<TableColumnDefinition> Columns { get; } = new List<TableColumnDefinition>();
        public List<TableRowDefinition> Rows { get; } = new List<TableRowDefinition>();
        public List<TemplatedItemElement> Elements { get; } = new List<TemplatedItemElement>();
        public List<TableSpan> Spans { get; } = new List<TableSpan>();

        private static int[] Split(int start, int length, IList<double> weights)
        {
            int n = Math.Max(1, weights.Count);
            double total = 0;
            for (int i = 0; i < weights.Count; i++) total += weights[i];
            var edges = new int[n + 1];
            double acc = 0;
            for (int i = 0; i <= n; i++)
            {
                edges[i] = start + (int)(total > 0 ? length * acc / total : length * i / (double)n);
                if (i < weights.Count) acc += weights[i];
            }
            return edges;
        }

        internal static string FieldText(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field)) return item?.ToString() ?? "";
            if (item is System.Data.DataRowView row) return row.Row.Table.Columns.Contains(field) ? Convert.ToString(row[field]) : "";
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(field, true);
            if (pd != null) return Convert.ToString(pd.GetValue(item));
            FieldInfo fi = item.GetType().GetField(field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return fi != null ? Convert.ToString(fi.GetValue(item)) : "";
        }

        internal void Draw(Graphics g, Rectangle bounds, object item, AppearanceObject app)
        {
            var cw = new List<double>(); foreach (var c in Columns) cw.Add(c.Length.Value);
            var rw = new List<double>(); foreach (var r in Rows) rw.Add(r.Length.Value);
            int[] xs = Split(bounds.X, bounds.Width, cw), ys = Split(bounds.Y, bounds.Height, rw);
            foreach (TemplatedItemElement el in Elements)
            {
                int c0 = Math.Min(el.ColumnIndex, xs.Length - 2), r0 = Math.Min(el.RowIndex, ys.Length - 2), c1 = c0 + 1, r1 = r0 + 1;
                foreach (TableSpan s in Spans)
                    if (s.ColumnIndex == el.ColumnIndex && s.RowIndex == el.RowIndex)
                    {
                        c1 = Math.Min(xs.Length - 1, c0 + s.ColumnSpan);
                        r1 = Math.Min(ys.Length - 1, r0 + s.RowSpan);
                    }
                Rectangle cell = Rectangle.FromLTRB(xs[c0], ys[r0], xs[c1], ys[r1]);
                TileLayout.DrawContent(g, cell, FieldText(item, el.FieldName), el.TextAlignment == TileItemContentAlignment.Default ? TileItemContentAlignment.MiddleLeft : el.TextAlignment,
                    el.TextLocation, el.ImageOptions.Image, el.ImageOptions.ImageAlignment, el.ImageOptions.ImageLocation, el.ImageOptions.ImageSize,
                    el.ImageOptions.ImageScaleMode, el.Appearance.Normal.Font ?? app.GetFont(), app.ForeColor, true);
            }
        }
    }
}
