/*
 * A dialog for creating or editing a project's name, responsible person, organisation, description
 * and standalone-or-network choice. The caller builds it, fills the public properties when
 * editing, calls init, then shows it modally. init copies the backing fields into the controls. On
 * a valid OK click, btnOk_Click copies the controls back into the same fields and closes the
 * dialog with OK, so the caller reads the results through the properties. The Cancel button closes
 * it without touching those fields.
 */
using System;
using System.Collections.Generic;
using welrizo.Model.Object;
using welrizo.Model.Database;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraBars;
using welrizo.Model;
using DevExpress.XtraEditors;

namespace welrizo.View.Form
{
    public partial class fProject : DevExpress.XtraEditors.XtraForm
    {
        public bool ProjectStandalone { get { return projectstandalone; } set { projectstandalone = value; } }
        public string ProjectName { get { return projectname; } set { projectname = value; } }
        public string ProjectResponsiblePerson { get { return projectresponsibleperson; } set { projectresponsibleperson = value; } }
        public string ProjectOrganisation { get { return projectorganisation; } set { projectorganisation = value; } }
        public string ProjectDescription { get { return projectdescription; } set { projectdescription = value; } }

        private bool newproject;
        private Datamodul dataaccess;
        private Project project;
        private bool projectstandalone;
        private string projectname;
        private string projectresponsibleperson;
        private string projectorganisation;
        private string projectdescription;

        /// <summary>
        /// The constructor flag only locks the system type tiles. Whether the controls are cleared
        /// or prefilled is decided separately by the flag passed to init.
        /// </summary>
        public fProject(bool newProject)
        {
            InitializeComponent();

            project = new Project();
            dataaccess = new Datamodul();
            dataaccess.Init();

            if (!newProject)
                tctSystemType.Enabled = false;
        }

        /// <summary>
        /// For an edit, set the properties before calling init(false). The else branch copies the
        /// current field values into the controls and the title, so values assigned afterwards
        /// would not appear.
        /// </summary>
        public void init(bool np = false)
        {
            newproject = np;

            if (np)
            {
                Text = Properties.Strings.project_new;
                txtOrganisation.Text = "";
                txtProjektverantwortliche.Text = "";
                txtProjektname.Text = "";
                txtBeschreibung.Text = "";
                i_standalone.Checked = true;
            }
            else
            {
                Text = projectname + " " + Properties.Strings.project_edit;
                txtProjektname.Text = projectname;
                txtProjektverantwortliche.Text = projectresponsibleperson;
                txtOrganisation.Text = projectorganisation;
                txtBeschreibung.Text = projectdescription;
                // A false flag checks the network tile, so exactly one of the two tiles starts
                // checked.
                if (projectstandalone) i_standalone.Checked = true;
                else i_network.Checked = true;
            }
        }

        private void tctSystemType_ItemClick(object sender, TileItemEventArgs e)
        {
            // Setting Checked to true on every click means a repeated click never clears the
            // selection. Together with the single check mode set in the designer, one tile stays
            // selected.
            e.Item.Checked = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order and only the first empty field gets an error text.
                // DialogResult is not set, so the dialog stays open. Whitespace such as "  "
                // counts as filled, and the description may be empty.
                if (String.IsNullOrEmpty(txtProjektname.Text))
                {
                    txtProjektname.ErrorImageOptions.Alignment = System.Windows.Forms.ErrorIconAlignment.MiddleRight;
                    txtProjektname.ErrorText = Properties.Strings.project_add_name;
                }
                else if (String.IsNullOrEmpty(txtProjektverantwortliche.Text))
                {
                    txtProjektverantwortliche.ErrorImageOptions.Alignment = System.Windows.Forms.ErrorIconAlignment.MiddleRight;
                    txtProjektverantwortliche.ErrorText = Properties.Strings.project_add_contact;
                }
                else if (String.IsNullOrEmpty(txtOrganisation.Text))
                {
                    txtOrganisation.ErrorImageOptions.Alignment = System.Windows.Forms.ErrorIconAlignment.MiddleRight;
                    txtOrganisation.ErrorText = Properties.Strings.project_add_organisation;
                }
                else
                {
                    List<TileItem> tileitems = tctSystemType.GetCheckedItems();

                    // update project information
                    projectname = txtProjektname.Text;
                    projectresponsibleperson = txtProjektverantwortliche.Text;
                    projectorganisation = txtOrganisation.Text;
                    // Network is stored as false. Checking i_network gives ProjectStandalone ==
                    // false.
                    projectstandalone = i_standalone.Checked;
                    projectdescription = txtBeschreibung.Text;

                    // submit dialog
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exc)
            {
                // Any exception is only logged, and the dialog stays open without a result.
                Helper.Log(Session.DataPath, "fProject::btnOk_Click", exc.Message);
            }
        }
    }
}
