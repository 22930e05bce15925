using System;

namespace DAM_pro
{
    /// <summary>
    /// 退出时保存的对象设置（OB 文件）：resv_1/resv_2 DM 换算系数，resv_3 串口控制线，
    /// resv_4 采集数据类型，resv_5 DM 设备，resv_6 语言。
    /// </summary>
    [Serializable]
    public class SaveSet
    {
        public string resv_1;
        public string resv_2;
        public string resv_3;
        public string resv_4;
        public string resv_5;
        public string resv_6;
    }
}
