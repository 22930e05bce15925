using System.Windows.Forms;

namespace DAM_pro
{
    public class Filter_set_about_Frm : Form
    {
        

        public Filter_set_about_Frm()
        {
        }
    }
}
