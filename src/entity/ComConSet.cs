namespace DAM_pro
{
    /// <summary>
    /// 串口控制线设置：RTS、DTR 与流控（0 None，1 XOnXOff，2 RequestToSend，3 RequestToSendXOnXOff）。
    /// </summary>
    public class ComConSet
    {
        public bool DtrEnable = true;
        public bool RtsEnable;
        public int Handshake;
    }
}
