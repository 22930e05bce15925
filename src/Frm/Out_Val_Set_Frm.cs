using System.Windows.Forms;

namespace DAM_pro
{
    public class Out_Val_Set_Frm : Form
    {
        

        public Out_Val_Set_Frm(int modeSelIndex, string firstItemText, int chl, PT_Form main)
        {
        }
    }
}
