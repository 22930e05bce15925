using System.Windows.Forms;

namespace DAM_pro
{
    public class CalForm : Form
    {
        

        public CalForm(int type)
        {
        }
    }
}
