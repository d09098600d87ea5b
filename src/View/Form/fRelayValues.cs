/*
 * Shows a fixed dialog for editing the names and values of five relays held in a caller's list.
 * The constructor copies entries 0 to 4 into ten text editors. OK runs Validate and, only if it
 * reports no mistake, writes the trimmed texts back into those same Relay objects and closes with
 * DialogResult.OK. Cancel closes without touching the objects, so the caller should read the edits
 * from its own list only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welrizo.Model.Object;
using welrizo.Properties;

namespace welrizo.View.Form
{
    public class fRelayValues : XtraForm
    {
        #region | Property |
        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl lab2;
        private LabelControl lab1;
        private LabelControl lab4;
        private LabelControl lab3;
        private LabelControl lab5;
        private TextEdit txtRelay2Value;
        private TextEdit txtRelay5Value;
        private TextEdit txtRelay3Value;
        private TextEdit txtRelay4Value;
        private TextEdit txtRelay1Value;
        private TextEdit txtRelay5Name;
        private TextEdit txtRelay1Name;
        private TextEdit txtRelay2Name;
        private TextEdit txtRelay4Name;
        private TextEdit txtRelay3Name;
        /// <summary>
        /// Starts as an empty list, but the constructor replaces it with the caller's list itself,
        /// so the writes in btnOk_Click change the caller's Relay objects directly.
        /// </summary>
        public List<Relay> relayContent = new List<Relay>();
        #endregion
        #region | Constructors |
        /// <summary>
        /// Needs a non-null list with at least five entries: content[4] throws
        /// ArgumentOutOfRangeException on a shorter list, and entries past index 4 are neither
        /// shown nor edited.
        /// </summary>
        public fRelayValues(List<Relay> content)
        {
            // Must run before the assignments below, because the text editors are created in
            // InitializeComponent.
            InitializeComponent();

            relayContent = content;

            txtRelay1Name.Text = content[0].Name;
            txtRelay2Name.Text = content[1].Name;
            txtRelay3Name.Text = content[2].Name;
            txtRelay4Name.Text = content[3].Name;
            txtRelay5Name.Text = content[4].Name;

            txtRelay1Value.Text = content[0].Value;
            txtRelay2Value.Text = content[1].Value;
            txtRelay3Value.Text = content[2].Value;
            txtRelay4Value.Text = content[3].Value;
            txtRelay5Value.Text = content[4].Value;
        }
        #endregion
        #region | Events |
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validate returns true when it found a mistake, so the negation means every field
            // passed; on failure nothing is written and the dialog stays open with error icons on
            // the offending editors.
            if (!Validate())
            {
                // Trimmed again because Validate keeps its trimmed copies in locals; a name typed
                // as "  Pump " is stored as "Pump".
                relayContent[0].Name = txtRelay1Name.Text.Trim();
                relayContent[1].Name = txtRelay2Name.Text.Trim();
                relayContent[2].Name = txtRelay3Name.Text.Trim();
                relayContent[3].Name = txtRelay4Name.Text.Trim();
                relayContent[4].Name = txtRelay5Name.Text.Trim();

                relayContent[0].Value = txtRelay1Value.Text.Trim();
                relayContent[1].Value = txtRelay2Value.Text.Trim();
                relayContent[2].Value = txtRelay3Value.Text.Trim();
                relayContent[3].Value = txtRelay4Value.Text.Trim();
                relayContent[4].Value = txtRelay5Value.Text.Trim();

                // Setting DialogResult closes a dialog shown with ShowDialog and returns OK to the
                // caller.
                DialogResult = DialogResult.OK;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives btnCancel DialogResult.Cancel, so the button closes the
            // dialog with Cancel even apart from this handler.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
        #region | Methods |  
        /// <summary>
        /// Runs all ten checks with no early return, so every faulty field gets its error icon in
        /// one pass. A value fails when it is empty after trimming; a name also fails when it trims
        /// to exactly "-", so "  -  " is rejected while "-a" passes.
        /// </summary>
        private bool Validate()
        {
            bool isMistake = false;

            var relay1Value = txtRelay1Value.Text.Trim();
            var relay2Value = txtRelay2Value.Text.Trim();
            var relay3Value = txtRelay3Value.Text.Trim();
            var relay4Value = txtRelay4Value.Text.Trim();
            var relay5Value = txtRelay5Value.Text.Trim();

            // The error is shown on the editor itself, with its icon at the middle right and the
            // localized text from Strings.
            if (string.IsNullOrEmpty(relay1Value))
            {
                txtRelay1Value.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtRelay1Value.ErrorText = Strings.relay_values_add_value;
                isMistake = true;
            }
            if (string.IsNullOrEmpty(relay2Value))
            {
                txtRelay2Value.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtRelay2Value.ErrorText = Strings.relay_values_add_value;
                isMistake = true;
            }
            if (string.IsNullOrEmpty(relay3Value))
            {
                txtRelay3Value.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtRelay3Value.ErrorText = Strings.relay_values_add_value;
                isMistake = true;
            }
            if (string.IsNullOrEmpty(relay4Value))
            {
                txtRelay4Value.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtRelay4Value.ErrorText = Strings.relay_values_add_value;
                isMistake = true;
            }

            if (string.IsNullOrEmpty(relay5Value))
            {
                txtRelay5Value.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtRelay5Value.ErrorText = Strings.relay_values_add_value;
                isMistake = true;
            }

            var relay1Name = txtRelay1Name.Text.Trim();
            var relay2Name = txtRelay2Name.Text.Trim();
            var relay3Name = txtRelay3Name.Text.Trim();
            var relay4Name = txtRelay4Name.Text.Trim();
            var relay5Name = txtRelay5Name.Text.Trim();

            if (string.IsNullOrEmpty(relay1Name) || relay1Name.Equals("-"))
            {
                txtRelay1Name.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtRelay1Name.ErrorText = Strings.relay_values_add_name;
                isMistake = true;
            }
            if (string.IsNullOrEmpty(relay2Name) || relay2Name.Equals("-"))
            {
                txtRelay2Name.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtRelay2Name.ErrorText = Strings.relay_values_add_name;
                isMistake = true;
            }
            if (string.IsNullOrEmpty(relay3Name) || relay3Name.Equals("-"))
            {
                txtRelay3Name.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtRelay3Name.ErrorText = Strings.relay_values_add_name;
                isMistake = true;
            }
            if (string.IsNullOrEmpty(relay4Name) || relay4Name.Equals("-"))
            {
                txtRelay4Name.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtRelay4Name.ErrorText = Strings.relay_values_add_name;
                isMistake = true;
            }

            if (string.IsNullOrEmpty(relay5Name) || relay5Name.Equals("-"))
            {
                txtRelay5Name.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                txtRelay5Name.ErrorText = Strings.relay_values_add_name;
                isMistake = true;
            }

            // True means at least one of the ten checks failed.
            return isMistake;
        }

        /// <summary>
        /// Disposes the component container when present, then lets the base form dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, label texts and the regular-expression masks of the editors come from the form's
        /// resources through ApplyResources and GetString, and the value editors also use their
        /// mask as display format. Layout stays suspended and each editor's Properties stays in
        /// BeginInit until every control is added, then all are resumed together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRelayValues));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lab2 = new DevExpress.XtraEditors.LabelControl();
            this.lab1 = new DevExpress.XtraEditors.LabelControl();
            this.lab4 = new DevExpress.XtraEditors.LabelControl();
            this.lab3 = new DevExpress.XtraEditors.LabelControl();
            this.lab5 = new DevExpress.XtraEditors.LabelControl();
            this.txtRelay5Name = new DevExpress.XtraEditors.TextEdit();
            this.txtRelay4Name = new DevExpress.XtraEditors.TextEdit();
            this.txtRelay3Name = new DevExpress.XtraEditors.TextEdit();
            this.txtRelay2Name = new DevExpress.XtraEditors.TextEdit();
            this.txtRelay5Value = new DevExpress.XtraEditors.TextEdit();
            this.txtRelay4Value = new DevExpress.XtraEditors.TextEdit();
            this.txtRelay3Value = new DevExpress.XtraEditors.TextEdit();
            this.txtRelay2Value = new DevExpress.XtraEditors.TextEdit();
            this.txtRelay1Value = new DevExpress.XtraEditors.TextEdit();
            this.txtRelay1Name = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay5Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay4Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay3Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay2Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay5Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay4Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay3Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay2Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay1Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay1Name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AllowFocus = false;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = global::welrizo.Properties.Resources.navigate_cross32;
            this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AllowFocus = false;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOk.ImageOptions.Image = global::welrizo.Properties.Resources.check32;
            this.btnOk.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // lab2
            // 
            resources.ApplyResources(this.lab2, "lab2");
            this.lab2.Name = "lab2";
            // 
            // lab1
            // 
            resources.ApplyResources(this.lab1, "lab1");
            this.lab1.Name = "lab1";
            // 
            // lab4
            // 
            resources.ApplyResources(this.lab4, "lab4");
            this.lab4.Name = "lab4";
            // 
            // lab3
            // 
            resources.ApplyResources(this.lab3, "lab3");
            this.lab3.Name = "lab3";
            // 
            // lab5
            // 
            resources.ApplyResources(this.lab5, "lab5");
            this.lab5.Name = "lab5";
            // 
            // txtRelay5Name
            // 
            resources.ApplyResources(this.txtRelay5Name, "txtRelay5Name");
            this.txtRelay5Name.Name = "txtRelay5Name";
            this.txtRelay5Name.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRelay5Name.Properties.Mask.EditMask = resources.GetString("txtRelay5Name.Properties.Mask.EditMask");
            // 
            // txtRelay4Name
            // 
            resources.ApplyResources(this.txtRelay4Name, "txtRelay4Name");
            this.txtRelay4Name.Name = "txtRelay4Name";
            this.txtRelay4Name.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRelay4Name.Properties.Mask.EditMask = resources.GetString("txtRelay4Name.Properties.Mask.EditMask");
            // 
            // txtRelay3Name
            // 
            resources.ApplyResources(this.txtRelay3Name, "txtRelay3Name");
            this.txtRelay3Name.Name = "txtRelay3Name";
            this.txtRelay3Name.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRelay3Name.Properties.Mask.EditMask = resources.GetString("txtRelay3Name.Properties.Mask.EditMask");
            // 
            // txtRelay2Name
            // 
            resources.ApplyResources(this.txtRelay2Name, "txtRelay2Name");
            this.txtRelay2Name.Name = "txtRelay2Name";
            this.txtRelay2Name.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRelay2Name.Properties.Mask.EditMask = resources.GetString("txtRelay2Name.Properties.Mask.EditMask");
            // 
            // txtRelay5Value
            // 
            resources.ApplyResources(this.txtRelay5Value, "txtRelay5Value");
            this.txtRelay5Value.Name = "txtRelay5Value";
            this.txtRelay5Value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRelay5Value.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRelay5Value.Properties.Mask.EditMask = resources.GetString("txtRelay5Value.Properties.Mask.EditMask");
            // 
            // txtRelay4Value
            // 
            resources.ApplyResources(this.txtRelay4Value, "txtRelay4Value");
            this.txtRelay4Value.Name = "txtRelay4Value";
            this.txtRelay4Value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRelay4Value.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRelay4Value.Properties.Mask.EditMask = resources.GetString("txtRelay4Value.Properties.Mask.EditMask");
            // 
            // txtRelay3Value
            // 
            resources.ApplyResources(this.txtRelay3Value, "txtRelay3Value");
            this.txtRelay3Value.Name = "txtRelay3Value";
            this.txtRelay3Value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRelay3Value.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRelay3Value.Properties.Mask.EditMask = resources.GetString("txtRelay3Value.Properties.Mask.EditMask");
            // 
            // txtRelay2Value
            // 
            resources.ApplyResources(this.txtRelay2Value, "txtRelay2Value");
            this.txtRelay2Value.Name = "txtRelay2Value";
            this.txtRelay2Value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRelay2Value.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRelay2Value.Properties.Mask.EditMask = resources.GetString("txtRelay2Value.Properties.Mask.EditMask");
            // 
            // txtRelay1Value
            // 
            resources.ApplyResources(this.txtRelay1Value, "txtRelay1Value");
            this.txtRelay1Value.Name = "txtRelay1Value";
            this.txtRelay1Value.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRelay1Value.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRelay1Value.Properties.Mask.EditMask = resources.GetString("txtRelay1Value.Properties.Mask.EditMask");
            // 
            // txtRelay1Name
            // 
            resources.ApplyResources(this.txtRelay1Name, "txtRelay1Name");
            this.txtRelay1Name.Name = "txtRelay1Name";
            this.txtRelay1Name.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRelay1Name.Properties.Mask.EditMask = resources.GetString("txtRelay1Name.Properties.Mask.EditMask");
            // 
            // fRelayValues
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.txtRelay5Name);
            this.Controls.Add(this.txtRelay4Name);
            this.Controls.Add(this.txtRelay3Name);
            this.Controls.Add(this.txtRelay2Name);
            this.Controls.Add(this.txtRelay5Value);
            this.Controls.Add(this.txtRelay4Value);
            this.Controls.Add(this.txtRelay3Value);
            this.Controls.Add(this.txtRelay2Value);
            this.Controls.Add(this.txtRelay1Value);
            this.Controls.Add(this.txtRelay1Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fRelayValues";
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay5Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay4Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay3Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay2Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay5Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay4Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay3Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay2Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay1Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelay1Name.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
