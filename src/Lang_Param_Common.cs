/*
 * Holds the Chinese UI strings as public static fields: ten calibrating-correction-level progress
 * messages numbered 1 to 10, then the standard-frame and extended-frame labels.
 */
namespace DAM_pro
{
    class Lang_Param_Common
    {
        public static string cal_tm_01 = "正在校准 校正电平1...";
        public static string cal_tm_02 = "正在校准 校正电平2...";
        public static string cal_tm_03 = "正在校准 校正电平3...";
        public static string cal_tm_04 = "正在校准 校正电平4...";
        public static string cal_tm_05 = "正在校准 校正电平5...";
        public static string cal_tm_06 = "正在校准 校正电平6...";
        public static string cal_tm_07 = "正在校准 校正电平7...";
        public static string cal_tm_08 = "正在校准 校正电平8...";
        public static string cal_tm_09 = "正在校准 校正电平9...";
        public static string cal_tm_10 = "正在校准 校正电平10...";
        /// <summary>
        /// These fields are neither const nor readonly, so any code can overwrite them at runtime.
        /// </summary>
        public static string type_1 = "标准帧";
        public static string type_2 = "扩展帧";
    }
}
