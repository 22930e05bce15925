using System.Windows.Forms;

namespace DAM_pro
{
    public class Abort_Frm : Form
    {
        

        public Abort_Frm(PT_Form main)
        {
        }
    }
}
