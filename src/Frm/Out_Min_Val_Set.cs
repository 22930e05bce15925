using System.Windows.Forms;

namespace DAM_pro.Frm
{
    public class Out_Min_Val_Set : Form
    {
        

        public Out_Min_Val_Set(PT_Form main)
        {
        }
    }
}
