/*
 * Empty form; the constructor sets up no controls or handlers.
 */
using System.Windows.Forms;

namespace DAM_pro.Frm
{
    public class AboutUsFrm : Form
    {
        

        public AboutUsFrm()
        {
        }
    }
}
