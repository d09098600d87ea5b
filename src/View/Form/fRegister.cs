/*
 * Collects organisation, position, full name, two password entries and an email in a registration
 * dialog, prefilled from Session values in the constructor. Clicking the confirm button checks
 * that every field is non-empty and marks each empty one with an editor error icon. It then writes
 * organisation, name and email back to Session before awaiting DeviceApi.Register. The server's
 * Status decides which message box appears, and DialogResult is then set to OK; an exception is
 * only logged under Session.DataPath and leaves DialogResult unset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWaitForm;

namespace welrizo.View.Form
{
    public class fRegister : XtraForm
    {
        private IContainer components;
        private SimpleButton btnConfirm;
        private ProgressPanel wfcRegister;
        private TextEdit txtEmail;
        private Label lblEmail;
        private TextEdit txtPass;
        private Label lblPass;
        private TextEdit txtPass2;
        private Label lblPass2;
        private TextEdit txtName;
        private Label lblName;
        private PanelControl pnlHeader;
        private LabelControl lblHeader;
        private TextEdit txtPosition;
        private Label lblPosition;
        private TextEdit txtOrganisation;
        private Label lblOrganisation;

        /// <summary>
        /// One DeviceApi instance serves every confirm click made on this form.
        /// </summary>
        private DeviceApi deviceApi = new DeviceApi();

        public fRegister()
        {
            InitializeComponent();

            // Values saved to Session by an earlier confirm click reappear here; position and both
            // password fields always start empty.
            txtOrganisation.Text = Session.UserOrganisation;
            txtName.Text = Session.UserName;
            txtEmail.Text = Session.UserEmail;
        }

        private async void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Every field is checked before returning, so all empty fields get their error
                // icon in one click rather than only the first.
                var empty = false;

                if (string.IsNullOrEmpty(txtOrganisation.Text))
                {
                    txtOrganisation.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtOrganisation.ErrorText = "Укажите организацию";
                    empty = true;
                }

                if (string.IsNullOrEmpty(txtPosition.Text))
                {
                    txtPosition.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtPosition.ErrorText = "Укажите должность	";
                    empty = true;
                }

                if (string.IsNullOrEmpty(txtName.Text))
                {
                    txtName.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtName.ErrorText = "Укажите ФИО";
                    empty = true;
                }

                if (string.IsNullOrEmpty(txtPass2.Text))
                {
                    txtPass2.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtPass2.ErrorText = "Укажите пароль еще раз";
                    empty = true;
                }

                if (string.IsNullOrEmpty(txtPass.Text))
                {
                    txtPass.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtPass.ErrorText = "Укажите пароль";
                    empty = true;
                }

                if (string.IsNullOrEmpty(txtEmail.Text))
                {
                    txtEmail.ErrorImageOptions.Alignment = ErrorIconAlignment.MiddleRight;
                    txtEmail.ErrorText = "Укажите адрес электронной почты";
                    empty = true;
                }


                if (empty)
                {
                    return;
                }

                // save the data to the session so the user will not have to input them manually in case he forgot the pass
                Session.UserOrganisation = txtOrganisation.Text;
                Session.UserName = txtName.Text;
                Session.UserEmail = txtEmail.Text;


                // Session is already updated at this point, so the saved values persist even if
                // Register fails or throws.
                var response = await deviceApi.Register(
                    txtOrganisation.Text,
                    txtPosition.Text,
                    txtName.Text,
                    txtPass2.Text,
                    txtPass.Text,
                    txtEmail.Text);

                // Only the exact string "Success" counts as success; any other status, including
                // one differing only in case, shows the server's Message, and a null Status throws
                // and is logged by the catch below.
                if (response.Status.Equals("Success"))
                {
                    XtraMessageBox.Show("Вы успешно зарегистрированы. \nНа Вашу форму отправлено письмо для подтверждения регистрации" + txtEmail.Text +
                            ". \nПросьба перейти по ссылке, указанной в письме для завершения регистрации.");
                }
                else
                {
                    XtraMessageBox.Show("Произошла ошибка. Сервер сообщил следующее: " + response.Message);
                }

                // Reached after either message box; setting DialogResult closes the form when it
                // was shown with ShowDialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Only ex.Message is logged; no message box appears and the form stays open.
                Helper.Log(Session.DataPath, "Exception during user registration: ", ex.Message);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control names, captions and the header font name come from StringTable lookups rather
        /// than literals.
        /// </summary>
        private void InitializeComponent()
        {
            btnConfirm = new SimpleButton();
            wfcRegister = new ProgressPanel();
            txtEmail = new TextEdit();
            lblEmail = new Label();
            txtPass = new TextEdit();
            lblPass = new Label();
            txtPass2 = new TextEdit();
            lblPass2 = new Label();
            txtName = new TextEdit();
            lblName = new Label();
            pnlHeader = new PanelControl();
            lblHeader = new LabelControl();
            txtPosition = new TextEdit();
            lblPosition = new Label();
            txtOrganisation = new TextEdit();
            lblOrganisation = new Label();
            ((ISupportInitialize)txtEmail.Properties).BeginInit();
            ((ISupportInitialize)txtPass.Properties).BeginInit();
            ((ISupportInitialize)txtPass2.Properties).BeginInit();
            ((ISupportInitialize)txtName.Properties).BeginInit();
            ((ISupportInitialize)pnlHeader).BeginInit();
            pnlHeader.SuspendLayout();
            ((ISupportInitialize)txtPosition.Properties).BeginInit();
            ((ISupportInitialize)txtOrganisation.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnConfirm
            // 
            btnConfirm.Location = new Point(416, 305);
            btnConfirm.Name = StringTable.LookupString(53811);
            btnConfirm.Size = new Size(114, 23);
            btnConfirm.TabIndex = 34;
            btnConfirm.Text = StringTable.LookupString(53782);
            btnConfirm.Click += new EventHandler(btnConfirm_Click);
            // 
            // wfcRegister
            // 
            wfcRegister.Appearance.BackColor = Color.Transparent;
            wfcRegister.Appearance.Options.UseBackColor = true;
            wfcRegister.BarAnimationElementThickness = 2;
            wfcRegister.Description = StringTable.LookupString(53865);
            wfcRegister.Location = new Point(128, 296);
            wfcRegister.Name = StringTable.LookupString(53875);
            wfcRegister.ShowCaption = false;
            wfcRegister.Size = new Size(226, 42);
            wfcRegister.TabIndex = 33;
            wfcRegister.Text = StringTable.LookupString(53875);
            wfcRegister.Visible = false;
            wfcRegister.WaitAnimationType = WaitingAnimatorType.Line;
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(128, 255);
            txtEmail.Name = StringTable.LookupString(53825);
            txtEmail.Size = new Size(402, 20);
            txtEmail.TabIndex = 32;
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.Location = new Point(21, 258);
            lblEmail.Name = StringTable.LookupString(53847);
            lblEmail.Size = new Size(39, 13);
            lblEmail.TabIndex = 31;
            lblEmail.Text = StringTable.LookupString(54696);
            // 
            // txtPass
            // 
            txtPass.Location = new Point(128, 219);
            txtPass.Name = StringTable.LookupString(54688);
            txtPass.Size = new Size(402, 20);
            txtPass.TabIndex = 30;
            // 
            // lblPass
            // 
            lblPass.AutoSize = true;
            lblPass.Location = new Point(21, 222);
            lblPass.Name = StringTable.LookupString(54710);
            lblPass.Size = new Size(35, 13);
            lblPass.TabIndex = 29;
            lblPass.Text = StringTable.LookupString(54667);
            // 
            // txtPass2
            // 
            txtPass2.Location = new Point(128, 183);
            txtPass2.Name = StringTable.LookupString(54656);
            txtPass2.Size = new Size(402, 20);
            txtPass2.TabIndex = 28;
            // 
            // lblPass2
            // 
            lblPass2.AutoSize = true;
            lblPass2.Location = new Point(21, 186);
            lblPass2.Name = StringTable.LookupString(54675);
            lblPass2.Size = new Size(48, 13);
            lblPass2.TabIndex = 27;
            lblPass2.Text = StringTable.LookupString(54753);
            // 
            // txtName
            // 
            txtName.Location = new Point(128, 147);
            txtName.Name = StringTable.LookupString(54779);
            txtName.Size = new Size(402, 20);
            txtName.TabIndex = 26;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new Point(21, 150);
            lblName.Name = StringTable.LookupString(54734);
            lblName.Size = new Size(38, 13);
            lblName.TabIndex = 25;
            lblName.Text = StringTable.LookupString(54720);
            // 
            // pnlHeader
            // 
            pnlHeader.Appearance.BackColor = Color.White;
            pnlHeader.Appearance.Options.UseBackColor = true;
            pnlHeader.BorderStyle = BorderStyles.NoBorder;
            pnlHeader.ContentImageAlignment = ContentAlignment.MiddleLeft;
            pnlHeader.Controls.Add(lblHeader);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.LookAndFeel.SkinMaskColor = Color.White;
            pnlHeader.LookAndFeel.SkinMaskColor2 = Color.White;
            pnlHeader.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlHeader.Name = StringTable.LookupString(54750);
            pnlHeader.Size = new Size(580, 57);
            pnlHeader.TabIndex = 24;
            // 
            // lblHeader
            // 
            lblHeader.Appearance.Font = new Font(StringTable.LookupString(54572), 10f, FontStyle.Bold);
            lblHeader.Appearance.Options.UseFont = true;
            lblHeader.Location = new Point(22, 21);
            lblHeader.Name = StringTable.LookupString(54565);
            lblHeader.Size = new Size(144, 16);
            lblHeader.TabIndex = 0;
            lblHeader.Text = StringTable.LookupString(54576);
            // 
            // txtPosition
            // 
            txtPosition.Location = new Point(128, 111);
            txtPosition.Name = StringTable.LookupString(54558);
            txtPosition.Size = new Size(402, 20);
            txtPosition.TabIndex = 23;
            // 
            // lblPosition
            // 
            lblPosition.AutoSize = true;
            lblPosition.Location = new Point(21, 114);
            lblPosition.Name = StringTable.LookupString(54638);
            lblPosition.Size = new Size(34, 13);
            lblPosition.TabIndex = 22;
            lblPosition.Text = StringTable.LookupString(54653);
            // 
            // txtOrganisation
            // 
            txtOrganisation.Location = new Point(128, 75);
            txtOrganisation.Name = StringTable.LookupString(54651);
            txtOrganisation.Size = new Size(402, 20);
            txtOrganisation.TabIndex = 21;
            // 
            // lblOrganisation
            // 
            lblOrganisation.AutoSize = true;
            lblOrganisation.Location = new Point(21, 78);
            lblOrganisation.Name = StringTable.LookupString(54603);
            lblOrganisation.Size = new Size(37, 13);
            lblOrganisation.TabIndex = 20;
            lblOrganisation.Text = StringTable.LookupString(54622);
            // 
            // fRegister
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(580, 384);
            Controls.Add(btnConfirm);
            Controls.Add(wfcRegister);
            Controls.Add(txtEmail);
            Controls.Add(lblEmail);
            Controls.Add(txtPass);
            Controls.Add(lblPass);
            Controls.Add(txtPass2);
            Controls.Add(lblPass2);
            Controls.Add(txtName);
            Controls.Add(lblName);
            Controls.Add(pnlHeader);
            Controls.Add(txtPosition);
            Controls.Add(lblPosition);
            Controls.Add(txtOrganisation);
            Controls.Add(lblOrganisation);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = StringTable.LookupString(54615);
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)txtEmail.Properties).EndInit();
            ((ISupportInitialize)txtPass.Properties).EndInit();
            ((ISupportInitialize)txtPass2.Properties).EndInit();
            ((ISupportInitialize)txtName.Properties).EndInit();
            ((ISupportInitialize)pnlHeader).EndInit();
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((ISupportInitialize)txtPosition.Properties).EndInit();
            ((ISupportInitialize)txtOrganisation.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
