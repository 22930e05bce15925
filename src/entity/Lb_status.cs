/*
 * A plain holder: text starts empty, delay_time at 0 and colour at black.
 */
using System.Drawing;

namespace DAM_pro.entity
{
    /// <summary>
    /// 状态栏消息：文字、颜色与显示时长（ms）。
    /// </summary>
    public class Lb_status
    {
        public string status_text = "";
        public int delay_time;
        public Color color = Color.Black;
    }
}
