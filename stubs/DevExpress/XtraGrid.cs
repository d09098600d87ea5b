// Stand-in for DevExpress XtraGrid (not served), built on Windows Forms: GridControl is a read-only
// DataGridView showing its DataSource; its views hold the settings the designers give them.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Views.Base;

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
    }

    public class GridControl : DataGridView, ISupportInitialize
    {
        private BaseView mainView;

        public GridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = System.Drawing.Color.White;
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }
        public ViewCollection ViewCollection { get; } = new ViewCollection();

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress's grid, which defers
        /// its initialization between the two calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public DevExpress.XtraGrid.GridControl GridControl { get; set; }
        public string Name { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.BaseView { }
}
