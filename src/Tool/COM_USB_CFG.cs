using System.IO.Ports;

namespace DAM_pro
{
    /// <summary>
    /// USB 虚拟串口连接（选择 USB 方式时使用）。
    /// </summary>
    public static class COM_USB_CFG
    {
        public static SerialPort com;
    }
}
