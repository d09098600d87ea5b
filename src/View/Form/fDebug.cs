/*
 * Keeps a running debug log in one full-window memo, inserting each message at the top under a
 * timestamp. The window refuses every close request, so the same instance stays alive for later
 * statusDebug calls.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace welrizo.View.Form
{
    public class fDebug : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.MemoEdit logMemo;
        public fDebug()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Rebuilds the whole memo text on each call, so the text only grows and the newest entry
        /// is first. Two substitutions are applied to the message first.
        /// </summary>
        public void statusDebug(string inStatus)
        {
            string value = DateTime.Now.ToString(StringTable.LookupString(16138));
            string value2 = inStatus.Replace(StringTable.LookupString(16153), StringTable.LookupString(16155));
            string value3 = value2.Replace(StringTable.LookupString(16149), StringTable.LookupString(16151));
            this.logMemo.Text = (value ?? "") + StringTable.LookupString(16145) + (value3 ?? "") + Environment.NewLine + this.logMemo.Text;
        }
        /// <summary>
        /// Cancels every close that raises FormClosing, including the title bar button and Close.
        /// </summary>
        private void fDebug_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.logMemo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)this.logMemo.Properties).BeginInit();
            base.SuspendLayout();
            this.logMemo.Dock = DockStyle.Fill;
            this.logMemo.Location = new System.Drawing.Point(0, 0);
            this.logMemo.Name = StringTable.LookupString(16237);
            this.logMemo.Size = new System.Drawing.Size(1013, 596);
            this.logMemo.TabIndex = 3;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1013, 596);
            base.Controls.Add(this.logMemo);
            base.Name = StringTable.LookupString(16227);
            this.Text = StringTable.LookupString(16248);
            base.FormClosing += new FormClosingEventHandler(this.fDebug_FormClosing);
            ((System.ComponentModel.ISupportInitialize)this.logMemo.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
