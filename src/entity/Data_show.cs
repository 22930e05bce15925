/*
 * A plain holder with no behaviour: every field is a public string left null until assigned, so a
 * channel that is never filled stays null and any number formatting happens before a row is built.
 */
namespace DAM_pro.entity
{
    /// <summary>
    /// 一行实时数据：时间标识与 16 个通道的显示值，写入 CSV 时使用。
    /// </summary>
    public class Data_show
    {
        public string time_s;
        public string chl0_val;
        public string chl1_val;
        public string chl2_val;
        public string chl3_val;
        public string chl4_val;
        public string chl5_val;
        public string chl6_val;
        public string chl7_val;
        public string chl8_val;
        public string chl9_val;
        public string chl10_val;
        public string chl11_val;
        public string chl12_val;
        public string chl13_val;
        public string chl14_val;
        public string chl15_val;
    }
}
