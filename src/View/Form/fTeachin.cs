/*
 * Lists slave devices reported during a teach-in run and stops that run when the window closes.
 * The owner calls Init with itself, then AddSlave once per serial. Closing the window by any route
 * raises FormClosing, which tells the owner to stop teaching.
 */
using System;
using System.Windows.Forms;

using welrizo.Properties;

using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraBars.Helpers;

namespace welrizo.View.Form
{
    public partial class fTeachin : XtraForm
    {
        fMain parent;

        public fTeachin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form closes, because the closing handler calls into this parent.
        /// </summary>
        public void Init(fMain parent)
        {
            this.parent = parent;
        }

        public void AddSlave(string serial)
        {

            // Each call adds a new row, so a serial reported twice appears twice.
            list_deviceType.Items.Add(serial + Strings.MSG_SLAVE_FOUND);

        }
        public void FoundSlave(string serial)
        {
        }



        private void fTeachin_FormClosing(object sender, FormClosingEventArgs e)
        {
            parent.ucStopTeachDevices();
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

    }
}
