// Stand-in for DevExpress (not served), built on Windows Forms: splash and wait forms
// (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm) shown and closed by SplashScreenManager.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.Utils.Animation
{
    /// <summary>
    /// Imitates DevExpress splash and wait forms with Windows Forms. SplashScreenManager creates
    /// the form from its type and shows it centred on a visible parent, or topmost on screen when
    /// there is none. It records itself in a static field as the current manager, and later closes
    /// or updates that form, switching to the form's thread when needed.
    /// </summary>
    public enum WaitingAnimatorType { Default, Ring, Line, Bar }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    // Shows one splash or wait form at a time; Default is the manager of the form shown.
    public enum ParentFormState { Unlocked, Locked }

    public class SplashScreenManager : Component
    {
        private static SplashScreenManager current;
        private readonly Form parent;
        private readonly Type formType;
        private Form form;

        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut)
        {
            parent = parentForm;
            this.formType = formType;
            // Made in the parent's designer: the splash shows from the start until closed.
            if (typeof(SplashScreen).IsAssignableFrom(formType)) ShowForm();
        }

        public static SplashScreenManager Default { get { return current; } }
        /// <summary>
        /// The stub stores ClosingDelay but never applies it, whereas in DevExpress it delays the
        /// closing of a wait form.
        /// </summary>
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible { get { Form f = form; return f != null && !f.IsDisposed && f.Visible; } }

        public static void ShowForm(Type type) { ShowForm(null, type, false, false, false); }
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) { ShowForm(parentForm, type, useFadeIn, useFadeOut, false); }
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, int parentFormState) { ShowForm(parentForm, type, useFadeIn, useFadeOut, false); }
        public static void ShowForm(Control parentControl, Type type, bool useFadeIn, bool useFadeOut, ParentFormState parentFormState) { ShowForm(parentControl.FindForm(), type, useFadeIn, useFadeOut, false); }
        /// <summary>
        /// The fade flags are ignored here and the form is shown on the parent's or caller's
        /// thread, whereas DevExpress fades when asked and runs splash forms on a thread of their
        /// own.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (current != null && current.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("A splash form is already shown.");
                CloseForm(false);
            }
            new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut, false).ShowForm();
        }

        private SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool autoShow)
        {
            parent = parentForm;
            this.formType = formType;
        }

        private void ShowForm()
        {
            if (parent != null && parent.IsHandleCreated && parent.InvokeRequired) { parent.Invoke(new Action(ShowForm)); return; }
            form = (Form)Activator.CreateInstance(formType);
            form.ShowInTaskbar = false;
            if (parent != null && parent.Visible)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(parent.Left + (parent.Width - form.Width) / 2, parent.Top + (parent.Height - form.Height) / 2);
                form.Show(parent);
            }
            else
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.TopMost = true;
                form.Show();
            }
            current = this;
            form.Refresh();
        }

        public static void CloseForm() { CloseForm(false); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            SplashScreenManager m = current;
            if (m == null || !m.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("No splash form is shown.");
                return;
            }
            current = null;
            Form f = m.form;
            m.form = null;
            Action close = () => { f.Close(); f.Dispose(); };
            if (f.InvokeRequired) f.BeginInvoke(close); else close();
        }

        private void OnForm(Action<Form> action)
        {
            Form f = form;
            if (f == null || f.IsDisposed) return;
            if (f.InvokeRequired) f.BeginInvoke(new Action(() => action(f))); else action(f);
        }

        public void SetWaitFormCaption(string caption) { OnForm(f => { (f as WaitForm)?.SetCaption(caption); f.Refresh(); }); }
        public void SetWaitFormDescription(string description) { OnForm(f => { (f as WaitForm)?.SetDescription(description); f.Refresh(); }); }
        public void SendCommand(Enum cmd, object arg)
        {
            OnForm(f => { if (f is WaitForm w) w.ProcessCommand(cmd, arg); else if (f is SplashScreen s) s.ProcessCommand(cmd, arg); });
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    // A turning ring with a caption and a description beside it.
    public class ProgressPanel : Control
    {
        private readonly Timer timer = new Timer { Interval = 80 };
        private int angle;
        private string caption = "Please Wait", description = "Loading ...";

        public ProgressPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            timer.Tick += (s, e) => { angle = (angle + 30) % 360; Invalidate(); };
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
        public int ImageHorzOffset { get; set; } = 20;
        public int BarAnimationElementThickness { get; set; } = 3;
        public WaitingAnimatorType WaitAnimationType { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); } }
        public string Description { get { return description; } set { description = value ?? ""; Invalidate(); } }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            timer.Enabled = Visible;
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            timer.Enabled = Visible;
        }

        /// <summary>
        /// This always draws a ring, ignoring WaitAnimationType and BarAnimationElementThickness,
        /// where the DevExpress panel draws the chosen animation.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int d = Math.Max(8, Math.Min(32, Height - 8));
            var ring = new Rectangle(ImageHorzOffset, (Height - d) / 2, d, d);
            using (var back = new Pen(Color.FromArgb(60, ForeColor), 3)) g.DrawEllipse(back, ring);
            using (var arc = new Pen(Color.FromArgb(0, 114, 198), 3)) g.DrawArc(arc, ring, angle, 90);
            int x = ring.Right + 12;
            Font cf = AppearanceCaption.Font ?? new Font(Font.FontFamily, Font.Size + 2);
            Font df = AppearanceDescription.Font ?? Font;
            int y = (Height - ((ShowCaption ? cf.Height : 0) + (ShowDescription ? df.Height : 0))) / 2;
            if (ShowCaption) { TextRenderer.DrawText(g, caption, cf, new Point(x, y), ForeColor); y += cf.Height; }
            if (ShowDescription) TextRenderer.DrawText(g, description, df, new Point(x, y), ForeColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
