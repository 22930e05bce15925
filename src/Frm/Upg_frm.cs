using System.Windows.Forms;

namespace DAM_pro
{
    public class Upg_frm : Form
    {
        

        public Upg_frm(PT_Form main, System.IO.Ports.SerialPort port)
        {
        }
    }
}
