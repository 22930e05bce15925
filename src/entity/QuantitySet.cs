namespace DAM_pro.entity
{
    /// <summary>
    /// 通道自定义：名称、单位与换算 y = k * x + b；is_all_str 为 "True" 时应用到全部通道。
    /// </summary>
    public class QuantitySet
    {
        public string name;
        public string unit;
        public double k;
        public double b;
        public string is_all_str;
    }
}
