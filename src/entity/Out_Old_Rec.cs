
/*
 * Pairs a fresh Out_Mode instance with an int old_mode_sel that starts at zero.
 */
namespace DAM_pro.entity
{
    class Out_Old_Rec
    {
        public Out_Mode out_Mode = new Out_Mode();
        public int old_mode_sel = 0;
    }
}
