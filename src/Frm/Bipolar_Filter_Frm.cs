using System.Windows.Forms;

namespace DAM_pro
{
    public class Bipolar_Filter_Frm : Form
    {
        

        public Bipolar_Filter_Frm(PT_Form main, System.Windows.Forms.Panel p_bipolar_filter_set)
        {
        }
    }
}
