using System.Windows.Forms;

namespace DAM_pro
{
    public class Record_Show_Frm : Form
    {
        public static System.Collections.Generic.List<DAM_pro.entity.Temperature_info> temperature_Infos = new System.Collections.Generic.List<DAM_pro.entity.Temperature_info>();

        public Record_Show_Frm(Record_Frm rec, PT_Form main)
        {
        }
    }
}
