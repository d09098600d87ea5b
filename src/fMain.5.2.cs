using DevExpress.XtraEditors;

namespace welrizo
{
    public partial class fMain : XtraForm
    {
    }
}
