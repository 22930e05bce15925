using System.Windows.Forms;

namespace DAM_pro
{
    public class Show_Get_Debug_Rec_Frm : Form
    {
        

        public Show_Get_Debug_Rec_Frm(PT_Form main)
        {
        }
    }
}
