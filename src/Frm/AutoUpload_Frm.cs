/*
 * Empty form; the constructor sets up no controls or handlers.
 */
using System.Windows.Forms;

namespace DAM_pro
{
    public class AutoUpload_Frm : Form
    {
        

        public AutoUpload_Frm()
        {
        }
    }
}
