namespace DAM_pro
{
    partial class Record_Frm
    {
        public static System.Windows.Forms.Panel[] p_chl_temp_val_list = new System.Windows.Forms.Panel[16];
    }
}
