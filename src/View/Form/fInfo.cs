/*
 * Shows an about box with the program's assembly version, the database version and a fixed
 * release-notes text. The constructor builds the controls and creates and initialises a Datamodul.
 * It reads the Datamodul's database version into the version label and then fills the notes label
 * through informationSynch.
 */
using System;
using System.Linq;
using System.Reflection;
using welrizo.Properties;
using welrizo.Model.Database;

namespace welrizo.View.Form
{
    using Resources = welrizo.Properties.Resources;
    public class fInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created and initialised in the constructor and used there only to read the database
        /// version.
        /// </summary>
        Datamodul _FirebirdController;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.LabelControl labelWhatsNew;

        public fInfo()
        {
            InitializeComponent();
            _FirebirdController = new Datamodul();
            _FirebirdController.Init();
            string appVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string DBVersion = _FirebirdController.ReadDatabaseVersion().ToString();
            labelControl3.Text = "Version: " + appVersion + " - Database " + DBVersion;
            informationSynch();
        }

        /// <summary>
        /// The notes are a verbatim string, so its line breaks, including the leading one, show as
        /// written. The b tags render as bold because the label has AllowHtmlString set.
        /// </summary>
        void informationSynch()
        {
            labelWhatsNew.Text = @"
<b>Version 1.4.0:</b>
<b>What's new?</b>
<b>--- Auto Upload from Medical Unit</b>
1. Synchronize data result from medical unit without restarting.
2. New calculation template for TD66 WBV
3. New calculation template for TD66 usage at H&H unit.

<b>--- Auto Upload from Medical Unit</b>
1. Implement RIKA device from HealthyFactory.
2. Add new notification status when device ready for testing.
3. Add new NWP for 4 patients and below for F10 calculation.
4. Fix bug when chart did not appear in the axis.
5. Correct the mandrel bar prying and greyish area for body fat and muscle mass for hexadecadine.
6. Upgrade library for bluetooth connection and TD66.
7. Change the body fat calculation for hexadecadine.

<b>--- Auto Upload from Medical Unit</b>
1. Adding data for external distributors.
2. Adding real time notification for new external data from server. This new data will be inserted into now database.
3. Configure auto-upload data for local and external data.
4. Adding new column in restore section.

<b>Version 1.3.3:</b>

<b>What's new?</b>
<b>--- Device</b>
1. Optimize bluetooth search. Decreased time for Omron and BnD but increased for Aandd or A&T.
2. Implement new RIKA bluetooth and Aicare. (testing)
3. Display data automatically to medical and unit. (pending)

<b>Version 1.3.2:</b>
<b>Improved connectivity with bluetooth devices.</b>
<b>What's new?</b>

<b>--- General</b>
1. New sync mode between medical and unit.
2. Auto upload patient record from medical to unit by DROPBOX.
3. Custom patient codes.
4. Improved backup for hospitals.
5. Minor fix issues bugs.
<b>--- Device</b>
1. Improved Aand performance and connectivity.
<b>--- Back-end System</b>
1. Updated maintenance tools.
2. Improved security and online backup.

<b>Version 1.3.1:</b>
<b>Known Improved:</b>
<b>1. Improved TD66 connectivity.</b>
<b>2. Improved printing performance.</b>
<b>3. Issue hardcoded OEM serial number.</b>

<b>Version 1.3.0
1. Improved connectivity</b> with newly updated Willmeor Bluetooth Package (wclCommunication 3.0.1.0)
<b>2. Updated</b> to use latest Dev Express (19.2)
3. Synchronized data between hospitals via Firebase (Google)
4. Automatic data backup using Firebase (Google)
5. Improved TD66 connectivity
6. Upgraded modern tracking via Google Firebase Analytics
7. Improved printing performance
    ";
        }

        /// <summary>
        /// Releases the designer container only when disposing; the base class disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions, sizes and texts come from the form's resources through ApplyResources, keyed
        /// by names from StringTable, and the version label's font is read the same way. The notes
        /// label is top-aligned with NoWrap, so each note stays on one line. The OK button returns
        /// DialogResult.OK, which closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fInfo));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelWhatsNew = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl1, StringTable.LookupString(10979));
            this.labelControl1.Name = StringTable.LookupString(10979);
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, StringTable.LookupString(10955));
            this.okButton.Name = StringTable.LookupString(10955);
            this.labelWhatsNew.AllowHtmlString = true;
            this.labelWhatsNew.Appearance.Options.UseTextOptions = true;
            this.labelWhatsNew.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelWhatsNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelWhatsNew, StringTable.LookupString(10965));
            this.labelWhatsNew.Name = StringTable.LookupString(10965);
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = Resources.Bitmap078;
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl1.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.panelControl1, StringTable.LookupString(10788));
            this.panelControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControl1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.White;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = StringTable.LookupString(10788);
            this.labelControl3.Appearance.Font = (System.Drawing.Font)resources.GetObject(StringTable.LookupString(10810));
            this.labelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl3, StringTable.LookupString(10862));
            this.labelControl3.Name = StringTable.LookupString(10862);
            resources.ApplyResources(this, StringTable.LookupString(10866));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.labelWhatsNew);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = StringTable.LookupString(10824);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
