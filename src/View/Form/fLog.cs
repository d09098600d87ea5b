/*
 * Shows a given text in a read-and-edit memo box that fills the whole fixed-size window.
 */
using System.Windows.Forms;

namespace welrizo.View.Form
{
    public class fLog : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit memoText;

        public fLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the whole memo content rather than appending to it.
        /// </summary>
        public void SetText(string inText)
        {
            memoText.Text = inText;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The memo is docked to fill, so it always covers the client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoText = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoText.Properties)).BeginInit();
            this.SuspendLayout();
            this.memoText.Dock = DockStyle.Fill;
            this.memoText.Location = new System.Drawing.Point(0, 0);
            this.memoText.Name = StringTable.LookupString(10822);
            this.memoText.Size = new System.Drawing.Size(738, 425);
            this.memoText.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 425);
            this.Controls.Add(this.memoText);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = StringTable.LookupString(10842);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.LookupString(10842);
            ((System.ComponentModel.ISupportInitialize)(this.memoText.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
