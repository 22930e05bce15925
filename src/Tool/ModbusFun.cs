namespace DAM_pro
{
    /// <summary>
    /// Modbus 功能（PT_Form.TcoupleAndInputSettingsWrite.cs 以 using static 引入；功能码见 UtilParam）。
    /// </summary>
    public static class ModbusFun
    {
    }
}
