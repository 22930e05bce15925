/*
 * Integer codes that tell a serial line apart from a network connection.
 */
namespace DAM_pro
{
    /// <summary>
    /// 连接方式：UtilParam.DEV_CON_TYPE 的取值。
    /// </summary>
    public static class ConnectType
    {
        public const int UART_TYPE = 0;
        public const int NET_TYPE = 1;
    }
}
