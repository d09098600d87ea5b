/*
 * A wait form that sends caption and description updates both to the base class and to its own
 * ring progress panel, so the panel's text follows every SetCaption or SetDescription call.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Animation;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using DevExpress.XtraEditors;

namespace welrizo.View.Form
{
    public partial class fWait : WaitForm
    {
       
        public fWait()
        {
            InitializeComponent();
            // Lets the panel grow in height to fit a longer caption or description.
            progressPanel1.AutoHeight = true;
        }
        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }
        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }
    }
}
