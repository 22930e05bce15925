using System.Windows.Forms;

namespace DAM_pro
{
    public class Tcouple_Frm : Form
    {
        public bool is_new = false;
        public void UpdateTcoupleUI(double tcoupleVal, int paliVal) { }
        public void SetStatus(string msg, System.Drawing.Color color) { }

        public Tcouple_Frm(PT_Form main)
        {
        }
    }
}
