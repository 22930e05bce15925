using System.Windows.Forms;

namespace DAM_pro
{
    public class Record_Out_Frm : Form
    {
        

        public Record_Out_Frm(Record_Frm rec)
        {
        }
    }
}
