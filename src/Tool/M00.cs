/*
 * Appends one CSV row per sample to url\fileName in GB2312 encoding. When the file does not exist
 * yet, it first writes a two-line header made from the model, the channel count and the channel
 * titles. The two public overloads turn double or int samples into strings and pass them to
 * save_row. A static lock serialises the file write and the row counter save_id, which restarts at
 * 1 for each new file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace DAM_pro
{
    /// <summary>
    /// 采集线程的 CSV 保存：每个样本追加一行到 url\fileName，新文件先写两行表头
    /// （与实时保存相同的格式）。
    /// </summary>
    public static class M00
    {
        private static readonly object fileLock = new object();
        // 本路径自己的行号：ACTUAL_SAVE_ID 属于同时运行的实时保存（writeCsvRTimeData）。
        private static int save_id = 1;

        public static void CurrentFileSaveCSV(string url, string fileName, string model, int isNameUnitSame, int chlQty, string[] chlStrArr, string[] nameArr, string[] unitArr,
            bool[] in_is_ture_arr, double[] in_y_zero_arr, double[] in_y_full_arr, double[] in_i_zero_arr, double[] in_i_full_arr, double[] in_rate_arr,
            double[] vals, int[] analogs, DateTime time, int maxErrout, int minErrout)
        {
            // "0.######" keeps up to six decimals and drops trailing zeros: 1.5 gives "1.5", 2.0
            // gives "2", 0.1234567 gives "0.123457".
            save_row(url, fileName, model, isNameUnitSame, chlQty, chlStrArr, nameArr, unitArr, vals.Select(v => v.ToString("0.######")).ToArray(), time);
        }

        public static void CurrentFileSaveCSV(string url, string fileName, string model, int isNameUnitSame, int chlQty, string[] chlStrArr, string[] nameArr, string[] unitArr,
            bool[] in_is_ture_arr, double[] in_y_zero_arr, double[] in_y_full_arr, double[] in_i_zero_arr, double[] in_i_full_arr, double[] in_rate_arr,
            int[] vals, int[] analogs, DateTime time, int maxErrout, int minErrout)
        {
            save_row(url, fileName, model, isNameUnitSame, chlQty, chlStrArr, nameArr, unitArr, vals.Select(v => v.ToString()).ToArray(), time);
        }

        private static void save_row(string url, string fileName, string model, int isNameUnitSame, int chlQty, string[] chlStrArr, string[] nameArr, string[] unitArr, string[] vals, DateTime time)
        {
            // An empty url writes nothing; a null url throws here.
            if (url.Equals(""))
            {
                return;
            }
            lock (fileLock)
            {
                string path = Path.Combine(url, fileName);
                // The existence check runs inside the lock, so only one caller writes the header
                // of a new file.
                bool is_new = !File.Exists(path);
                using (StreamWriter sw = new StreamWriter(path, true, Encoding.GetEncoding("GB2312")))
                {
                    if (is_new)
                    {
                        string title = "序号,时间标识";
                        for (int i = 0; i < chlQty; i++)
                        {
                            // No separator is added, so each chlStrArr entry must begin with its
                            // own comma. With ",CH1", name "T" and unit "C", this gives ",CH1"
                            // when isNameUnitSame is 1, otherwise ",CH1(T: C)".
                            title += isNameUnitSame == 1 ? chlStrArr[i] : chlStrArr[i] + "(" + nameArr[i] + ": " + unitArr[i] + ")";
                        }
                        sw.WriteLine("型号:" + model + ",  通道数:" + chlQty + ",标题说明: 通道号(工程量名: 单位)");
                        sw.WriteLine(title);
                        // An existing file keeps numbering from the current save_id, which is 1
                        // after start-up even if the file already has rows.
                        save_id = 1;
                    }
                    // Wrapping the time as a formula string makes a spreadsheet show it as text,
                    // with its milliseconds.
                    string row = save_id++ + ",=(\"" + time.ToString("yyyy/MM/dd HH:mm:ss.fff") + "\")";
                    // Writes min(chlQty, vals.Length) values, so a short vals array gives a short
                    // row.
                    for (int i = 0; i < chlQty && i < vals.Length; i++)
                    {
                        row += "," + vals[i];
                    }
                    sw.WriteLine(row);
                }
            }
        }
    }
}
