// Stand-in for DevExpress (not served), built on Windows Forms: AdornerUIManager / Guide draw a
// simple highlight frame around a guide's target (a control or a bar item) on the owner form,
// with the flyout control the owner supplies; BehaviorManager holds no behaviours here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    /// <summary>
    /// Guides are drawn by adding four narrow Panel strips around each target, plus any flyout
    /// control, as children of the owner, and every change to ShowGuides, a guide's target or the
    /// shortcut toggle clears and redraws them through BeginInvoke; DevExpress instead paints
    /// guides on a separate adorner layer above the form.
    /// </summary>
    public class AdornerElement
    {
        internal AdornerUIManager Manager;
    }

    public class GuideProperties
    {
        public DefaultBoolean AllowFlyoutPanel { get; set; }
        public Color BorderColor { get; set; } = Color.Orange;
    }

    public class Guide : AdornerElement
    {
        private object target;
        public GuideProperties Properties { get; } = new GuideProperties();
        public object TargetElement { get { return target; } set { target = value; Manager?.UpdateGuides(); } }
    }

    public class AdornerGuideProperties
    {
        public KeyShortcut ShowGuidesShortcut { get; set; } = KeyShortcut.Empty;
    }

    public class QueryGuideFlyoutControlEventArgs : EventArgs
    {
        public QueryGuideFlyoutControlEventArgs(Guide guide) { Guide = guide; }
        public Guide Guide { get; }
        public Control Control { get; set; }
    }
    public delegate void QueryGuideFlyoutControlEventHandler(object sender, QueryGuideFlyoutControlEventArgs e);

    public class AdornerElementCollection : Collection<AdornerElement>
    {
        private readonly AdornerUIManager owner;
        internal AdornerElementCollection(AdornerUIManager owner) { this.owner = owner; }
        protected override void InsertItem(int index, AdornerElement item) { item.Manager = owner; base.InsertItem(index, item); }
        public void AddRange(AdornerElement[] items) { foreach (var i in items) Add(i); }
    }

    public class AdornerUIManager : Component, ISupportInitialize
    {
        private Control owner;
        private DefaultBoolean showGuides = DefaultBoolean.Default;
        private readonly List<Control> shown = new List<Control>();

        public AdornerUIManager() { Elements = new AdornerElementCollection(this); }
        public AdornerUIManager(IContainer container) : this() { container?.Add(this); }

        public event QueryGuideFlyoutControlEventHandler QueryGuideFlyoutControl;
        public AdornerElementCollection Elements { get; }
        public AdornerGuideProperties GuideProperties { get; } = new AdornerGuideProperties();

        public Control Owner
        {
            get { return owner; }
            set
            {
                if (owner != null) owner.KeyDown -= OnOwnerKeyDown;
                owner = value;
                if (owner == null) return;
                if (owner is Form f) f.KeyPreview = true;
                owner.KeyDown += OnOwnerKeyDown;
            }
        }

        public DefaultBoolean ShowGuides { get { return showGuides; } set { showGuides = value; UpdateGuides(); } }

        private void OnOwnerKeyDown(object sender, KeyEventArgs e)
        {
            KeyShortcut s = GuideProperties.ShowGuidesShortcut;
            if (s == null || !s.IsExist || e.KeyData != s.Key) return;
            ShowGuides = ShowGuides == DefaultBoolean.True ? DefaultBoolean.Default : DefaultBoolean.True;
            e.Handled = true;
        }

        // The screen rectangle of a guide's target.
        private static Rectangle TargetBounds(object target)
        {
            if (target is Control c && c.Visible && c.IsHandleCreated)
                return c.Parent != null ? c.Parent.RectangleToScreen(c.Bounds) : c.Bounds;
            if (target is DevExpress.XtraBars.BarItem item) return item.GetScreenBounds();
            return Rectangle.Empty;
        }

        internal void UpdateGuides()
        {
            if (owner == null || !owner.IsHandleCreated) { Clear(); return; }
            // After the owner has laid out (e.g. a ribbon page just selected).
            owner.BeginInvoke(new Action(Draw));
        }

        private void Clear()
        {
            foreach (Control c in shown) { c.Parent?.Controls.Remove(c); if (c is Panel) c.Dispose(); }
            shown.Clear();
        }

        private void Add(Control c)
        {
            owner.Controls.Add(c);
            c.BringToFront();
            shown.Add(c);
        }

        private void Draw()
        {
            Clear();
            if (showGuides != DefaultBoolean.True) return;
            foreach (AdornerElement el in Elements)
            {
                Guide guide = el as Guide;
                if (guide == null) continue;
                Rectangle screen = TargetBounds(guide.TargetElement);
                if (screen.IsEmpty) continue;
                Rectangle r = owner.RectangleToClient(screen);
                r.Inflate(3, 3);
                const int w = 3;
                Color color = guide.Properties.BorderColor;
                foreach (Rectangle edge in new[] {
                    new Rectangle(r.Left, r.Top, r.Width, w), new Rectangle(r.Left, r.Bottom - w, r.Width, w),
                    new Rectangle(r.Left, r.Top, w, r.Height), new Rectangle(r.Right - w, r.Top, w, r.Height) })
                    Add(new Panel { Bounds = edge, BackColor = color });
                if (guide.Properties.AllowFlyoutPanel != DefaultBoolean.True) continue;
                var args = new QueryGuideFlyoutControlEventArgs(guide);
                QueryGuideFlyoutControl?.Invoke(this, args);
                Control flyout = args.Control;
                if (flyout == null) continue;
                int x = Math.Max(0, Math.Min(r.Left, owner.ClientSize.Width - flyout.Width));
                int y = r.Bottom + 4 + flyout.Height <= owner.ClientSize.Height ? r.Bottom + 4 : Math.Max(0, r.Top - 4 - flyout.Height);
                flyout.Location = new Point(x, y);
                flyout.Visible = true;
                Add(flyout);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Owner = null;
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
