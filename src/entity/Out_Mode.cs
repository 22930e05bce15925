namespace DAM_pro.entity
{
    /// <summary>
    /// 一个输出通道的模式：mode 波形类型（0 为直流），loop 周期（ms），val 幅值（V 或 mA）。
    /// </summary>
    public class Out_Mode
    {
        public int mode;
        public int loop;
        public double val;
    }
}
