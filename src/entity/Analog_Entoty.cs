namespace DAM_pro.entity
{
    /// <summary>
    /// 一次采集的模拟量：原始整数值 analogs 与换算后的通道值 analog_arr。
    /// </summary>
    public class Analog_Entoty
    {
        public int[] analogs = new int[64];
        public double[] analog_arr = new double[16];
    }
}
