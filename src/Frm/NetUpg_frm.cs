using System.Windows.Forms;

namespace DAM_pro.Frm
{
    public class NetUpg_frm : Form
    {
        

        public NetUpg_frm(PT_Form main)
        {
        }
    }
}
