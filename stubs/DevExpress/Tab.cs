// Stand-in for DevExpress (not served), built on Windows Forms: XtraTabControl / XtraTabPage on
// the Windows Forms TabControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pending;
        // A page chosen before it is added is selected once it is added.
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && TabPages.Contains(value)) { SelectedTab = value; pending = null; } else pending = value; }
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pending != null && e.Control == pending) SelectedTabPage = pending;
        }
        public void BeginInit() { }
        public void EndInit() { if (pending != null) SelectedTabPage = pending; }
    }
}
