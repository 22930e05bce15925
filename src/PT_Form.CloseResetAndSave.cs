/*
 * Handles the main form's shutdown and its device-maintenance buttons. On closing it stops timers,
 * writes the interface, network and parameter settings as key:value text files into a local
 * folder, stores a settings object as a hex string, and then kills the process. The reset,
 * factory-restore and parameter-write buttons use a shared sequence. The UI thread checks the
 * connection and the `UtilParam.is_working` flag and disables its button. A worker thread then
 * stops the acquisition thread, runs the device command and restarts acquisition. It re-enables
 * the button through `Invoke` and clears `is_working`, so a second click during a running
 * operation is refused. The debug-clear, calibration and clipboard-paste handlers are small UI
 * actions.
 */
using DAM_pro.Service;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DAM_pro.Tool;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /// <summary>
        /// Runs the whole shutdown in a fixed order. First it stops the debug timer, lets the
        /// recorder form prepare to close and clears `IS_APP_RUN`. Next it writes four text files,
        /// each in its own try so that one failure only shows a red status and the rest are still
        /// written. Then it stops the timestamp, writes the serialized settings object and kills
        /// the process. The method never returns to normal form closing.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Wrapped in its own try so that a failure to stop the timer cannot prevent the
                // settings from being saved.
                timer_show_debug.Enabled = false;
            }
            catch (Exception)
            {
            }

            try
            {
                // The recorder form is only told to get ready for closing when it was created and
                // has not been disposed yet.
                if (record_Frm != null && !record_Frm.IsDisposed)
                {
                    record_Frm.close_ing_get_ready();
                }

                // Cleared before any file is written, so code that polls this flag sees the
                // application as stopping while saving is still in progress.
                UtilParam.IS_APP_RUN = false;

            }
            catch (Exception)
            {

            }



            // Builds two pipe-terminated lists with one entry per output channel. For example, two
            // channels with selections 0 and 2 and texts "10" and "5" give "0|1|" and "10|5|".
            // Every nonzero selection is recorded as 1.
            string out_mode_types_rec_0 = "";
            string out_val_rec_0 = "";
            for (int i = 0; i < cmb_out_mode_sel_arr.Length; i++)
            {
                if (cmb_out_mode_sel_arr[i].SelectedIndex == 0)
                {
                    out_mode_types_rec_0 = out_mode_types_rec_0 + 0 + "|";
                }
                else
                {
                    out_mode_types_rec_0 = out_mode_types_rec_0 + 1 + "|";
                }
                out_val_rec_0 = out_val_rec_0 + txt_angly_out_arr[i].Text + "|";
            }
            string bipolar_filter_rec = "";
            // Each filter text box adds its text and a "|", so the result also ends with a pipe
            // and is empty when the array is empty.
            for (int i = 0; i < txt_bipolar_filter_val_arr.Length; i++)
            {
                bipolar_filter_rec = bipolar_filter_rec + txt_bipolar_filter_val_arr[i].Text + "|";
            }
            //保存界面参数到配置文件
            try
            {

                // One key:value pair per "\n"-separated line. It mixes control texts with static
                // `UtilParam` values, and the last pair, `txt_slave`, has no trailing newline.
                string mFile = "cm_serialport:" + cm_serialport.Text + "\n" + "com_baudrate_show:" + com_baudrate_show.Text + "\n" + "comDataBits:" +
                    comDataBits.Text + "\n" + "comParityBits:" + comParityBits.Text + "\n" + "comStopBits:" + comStopBits.Text + "\n" + "theme_t:" + UtilParam.THEME_T + "\n"
                    + "Umax_errout_val:" + UtilParam.max_errout_val + "\n" + "Umin_errout_val:" + UtilParam.min_errout_val + "\n" + "Ux_show_val:" + UtilParam.X_SHOW_VAL + "\n"
                    + "Uget_cycle:" + UtilParam.GET_CYCLE + "\n" + "argb_series_str:" + UtilParam.ARGB_SERIES_STR + "\n" + "out_rec_mode_types_str:" + out_mode_types_rec_0 + "\n" + "out_rec_vals_str:" + out_val_rec_0 + "\n" + "upg_file_url:" + UtilParam.UPG_FILE_URL + "\n" + "bipolar_filter_rec:" + bipolar_filter_rec + "\n" + "txt_slave:" + txt_slave.Text;



                // The file path is the folder, a backslash, then the file name held in
                // `UtilParam`. The same pattern is used for all four text files and the hex file.
                string pFile = UtilParam.Local_Connection_Information_Folder + "\\";
                pFile += UtilParam.Local_Connection_Information_Folder_URL;
                // The folder is created before opening the file, because `FileStream` cannot
                // create missing directories.
                if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                {
                    Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                }
                // `FileMode.Create` truncates an existing file, so both branches fully replace the
                // content. The only difference is that the existing-file branch uses `WriteLine`
                // and so ends the file with a newline.
                if (!File.Exists(pFile))
                {
                    FileStream fs1 = new FileStream(pFile, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs1);
                    // Closing the `StreamWriter` flushes it and also closes `fs1`, so the later
                    // `Flush` and `Close` calls on the stream find it already closed.
                    sw.Write(mFile);
                    sw.Close();
                    fs1.Flush();
                    fs1.Close();
                }
                else
                {
                    FileStream fs1 = new FileStream(pFile, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs1);
                    sw.WriteLine(mFile);
                    sw.Close();
                    fs1.Close();
                }
            }
            catch (Exception)
            {

                // A write failure is only shown in the status label. Shutdown continues with the
                // next file.
                this.write_lb_status(LocalizationManager.GetString("lb_status_write_config_failed"), Color.Red);
            }

            //保存网络参数到配置文件
            try
            {


                // The remote host and port are joined as "host:port" and stored under the single
                // key `com_net_remote_addr`.
                string remote_addr = com_net_remote_addr.Text + ":" + txt_net_remote_port.Text;
                // Stores the selected indexes of the communication combo boxes rather than their
                // texts, plus the connect checkbox as "True" or "False". The last key, `temp_net`,
                // is written with no value.
                string mFile = "cmb_commu_type:" + cmb_commu_type.SelectedIndex + "\n" + "com_net_con_type:" + com_net_con_type.SelectedIndex + "\n" +
                    "com_net_mode:" + com_net_mode.SelectedIndex + "\n" + "com_net_local_addr:" + com_net_local_addr.Text + "\n" + "txt_net_local_port:" +
                    txt_net_local_port.Text + "\n" + "com_net_remote_addr:" + remote_addr + "\n" + "cb_enable_con_checked:" + cb_enable_con_lang.Checked.ToString() + "\n" + "temp_net:";

                string pFile = UtilParam.Local_Connection_Information_Folder + "\\";
                pFile += UtilParam.Local_Connection_Information_Folder_Net_URL;
                if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                {
                    Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                }
                if (!File.Exists(pFile))
                {

                    FileStream fs1 = new FileStream(pFile, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs1);
                    sw.Write(mFile);//开始写入值
                    sw.Close();
                    fs1.Flush();
                    fs1.Close();

                }
                else
                {
                    FileStream fs1 = new FileStream(pFile, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs1);
                    sw.WriteLine(mFile);//开始写入值
                    sw.Close();
                    fs1.Close();
                }

            }
            catch (Exception)
            {
                this.write_lb_status(LocalizationManager.GetString("lb_status_write_config_failed"), Color.Red);
            }
            //写通用参数文件

            try
            {

                // Every placeholder key is followed by this empty string, so each line reads
                // "Param_n:" with nothing after the colon.
                string temp = "";
                // Param_1 to Param_13 are written empty as placeholders.
                string mFile = "SAVE_FILE_URL:" + UtilParam.SAVE_FILE_URL + "\n" + "SAVE_FILE_MAX_COUNT:" +
                    UtilParam.SAVE_FILE_MAX_COUNT + "\n" + "Param_1:" + temp + "\n" + "Param_2:" + temp + "\n" + "Param_3:" + temp
                    + "\n" + "Param_4:" + temp + "\n" + "Param_5:" + temp + "\n" + "Param_6:" + temp + "\n" + "Param_7:" + temp
                    + "\n" + "Param_8:" + temp + "\n" + "Param_9:" + temp + "\n" + "Param_10:" + temp
                    + "\n" + "Param_11:" + temp + "\n" + "Param_12:" + temp + "\n" + "Param_13:";

                string pFile = UtilParam.Local_Connection_Information_Folder + "\\";
                pFile += UtilParam.Local_Connection_Information_Folder_Param_URL;
                if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                {
                    Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                }
                if (!File.Exists(pFile))
                {

                    FileStream fs1 = new FileStream(pFile, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs1);
                    sw.Write(mFile);//开始写入值
                    sw.Close();
                    fs1.Flush();
                    fs1.Close();

                }
                else
                {
                    FileStream fs1 = new FileStream(pFile, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs1);
                    sw.WriteLine(mFile);//开始写入值
                    sw.Close();
                    fs1.Close();
                }

            }
            catch (Exception)
            {
                this.write_lb_status(LocalizationManager.GetString("lb_status_write_config_failed"), Color.Red);
            }



            //写通用参数拓展文件

            try
            {
                // All fifteen values start as empty strings, so a key whose slot is never set is
                // written as "Param_n:" rather than "Param_n:null".
                string[] value_x = new string[15];
                for (int i = 0; i < value_x.Length; i++)
                {
                    value_x[i] = "";
                }
                // When `map` exists, the `TryGetValue` result is replaced by the network device
                // address text, so `Param_14` carries that text. When `map` is null, `Param_14`
                // stays empty.
                if (map != null)
                {
                    map.TryGetValue("Param_14", out value_x[0]);
                    if (value_x[0] == null)
                    {
                        value_x[0] = "";
                    }
                    value_x[0] = txt_net_dev_addr.Text;
                }


                // Param_15 to Param_28 are always written empty.
                string mFile = "Param_14:" + value_x[0] + "\n"
                    + "Param_15:" + value_x[1] + "\n" + "Param_16:" + value_x[2] + "\n" + "Param_17:" + value_x[3] + "\n" + "Param_18:" + value_x[4] + "\n" + "Param_19:" + value_x[5] + "\n" + "Param_20:" + value_x[6]
                    + "\n" + "Param_21:" + value_x[7] + "\n" + "Param_22:" + value_x[8] + "\n" + "Param_23:" + value_x[9] + "\n" + "Param_24:" + value_x[10] + "\n" + "Param_25:" + value_x[11]
                    + "\n" + "Param_26:" + value_x[12] + "\n" + "Param_27:" + value_x[13] + "\n" + "Param_28:" + value_x[14];

                // Same write pattern as the other files, using the extension file name.
                string pFile = UtilParam.Local_Connection_Information_Folder + "\\";
                pFile += UtilParam.Local_Connection_Information_Folder_Param_Extend_URL;
                if (!Directory.Exists(UtilParam.Local_Connection_Information_Folder))
                {
                    Directory.CreateDirectory(UtilParam.Local_Connection_Information_Folder);
                }
                if (!File.Exists(pFile))
                {

                    FileStream fs1 = new FileStream(pFile, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs1);
                    sw.Write(mFile);//开始写入值
                    sw.Close();
                    fs1.Flush();
                    fs1.Close();

                }
                else
                {
                    FileStream fs1 = new FileStream(pFile, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs1);
                    sw.WriteLine(mFile);//开始写入值
                    sw.Close();
                    fs1.Close();
                }




            }
            catch (Exception)
            {
                this.write_lb_status(LocalizationManager.GetString("lb_status_write_config_failed"), Color.Red);
            }

            // Stopping the timestamp is guarded separately so that a failure here does not stop
            // the settings object from being saved.
            try
            {
                //停止计时
                stop_cur_timestamp();

            }
            catch (Exception)
            {

            }
            // The nine range factors are only packed when the dictionary holds exactly nine
            // entries. They are joined with commas in a fixed order, from ±0.5V through ±20mA, and
            // the keys use the plus-minus sign U+00B1. Any other count leaves `resv_1` unchanged.
            if (DAM_pro.entity.DM.DMChangeKVal.keyValuePairs.Count == 9)
            {
                string val_str = "";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs["\u00B10.5V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs["\u00B11V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs["\u00B15V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs["\u00B110V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs["\u00B130V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs["\u00B160V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs["\u00B15mA"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs["\u00B110mA"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs["\u00B120mA"];

                UtilParam.saveSet.resv_1 = val_str == null ? "" : val_str;
            }


            // Same packing for the second dictionary into `resv_2`, under the same
            // exactly-nine-entries condition and in the same key order.
            if (DAM_pro.entity.DM.DMChangeKVal.keyValuePairs_32.Count == 9)
            {
                string val_str = "";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs_32["\u00B10.5V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs_32["\u00B11V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs_32["\u00B15V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs_32["\u00B110V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs_32["\u00B130V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs_32["\u00B160V"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs_32["\u00B15mA"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs_32["\u00B110mA"] + ",";
                val_str += DAM_pro.entity.DM.DMChangeKVal.keyValuePairs_32["\u00B120mA"];

                UtilParam.saveSet.resv_2 = val_str == null ? "" : val_str;
            }


            // The RTS, DTR and handshake settings of the serial connection are joined with commas
            // in that order into `resv_3`.
            string val_str_s = UtilParam.comConSet.RtsEnable + "," + UtilParam.comConSet.DtrEnable + "," + UtilParam.comConSet.Handshake;

            UtilParam.saveSet.resv_3 = val_str_s == null ? "" : val_str_s;
            // The acquisition-method selection is stored as its index turned into text, for
            // example "0" for the first entry.
            UtilParam.saveSet.resv_4 = cmb_getMethod.SelectedIndex + "";
            UtilParam.saveSet.resv_5 = UtilParam.isDMDev + "" == null ? "" : UtilParam.isDMDev + "";
            UtilParam.saveSet.resv_6 = UtilParam.LANGTYPE == null ? "" : UtilParam.LANGTYPE;




            // No directory check is made here, because the earlier blocks already create the
            // folder when it is missing.
            string pFileObh = UtilParam.Local_Connection_Information_Folder + "\\";
            pFileObh += UtilParam.Local_Connection_Information_OB_Folder_URL;
            // The settings object is turned into bytes and then into a hex string with `Util`
            // helpers. That text is what the file holds, not the raw bytes.
            byte[] by = Util.ObjectToBytes(UtilParam.saveSet);
            string by1 = Util.ByteToHexStr(by, by.Length);
            // As with the text files, `FileMode.Create` truncates, and only the existing-file
            // branch appends a newline after the hex text.
            if (!File.Exists(pFileObh))
            {
                FileStream fs1 = new FileStream(pFileObh, FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs1);
                sw.Write(by1);//开始写入值
                sw.Flush();
                fs1.Flush();
                sw.Close();
                fs1.Close();
            }
            else
            {
                FileStream fs1 = new FileStream(pFileObh, FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs1);
                sw.WriteLine(by1);//开始写入值
                sw.Close();
                fs1.Close();
            }
            // Ends the process at once, so nothing after this point runs. All of the saving above
            // must therefore finish synchronously before this call.
            Process.GetCurrentProcess().Kill();
        }


        //清除
        private void btn_clear_debug_rec_Click(object sender, EventArgs e)
        {
            // Empties the debug text box and resets `write_index` to 0. It also clears both the
            // shared debug queue and the display list, so pending entries are not shown again
            // after the clear.
            try
            {
                rt_debug_rec.Text = "";
                write_index = 0;
                UtilParam.QUEUE_DEBUG.Clear();
                show_debug_list.Clear();
            }
            catch (Exception)
            {

            }

        }
        //复位
        public void reset_set_m()
        {
            try
            {
                // Fixed at 1, so the third part of the success condition below always holds. The
                // value is passed to `reset_modbus` as it stands.
                int init_serial_port = 1;
                // Setting `GET_BY_IS_STOP` to 0 signals the acquisition loop to stop. After a 100
                // ms pause, `close_get_by_my_thread` waits with 500 as its argument, and a return
                // of 0 is treated as failure.
                UtilParam.GET_BY_IS_STOP = 0;
                Thread.Sleep(100);
                int is_invoke_close_success = close_get_by_my_thread(500);
                // When acquisition could not be stopped, no reset command is sent. `is_working` is
                // cleared, but the reset button stays disabled.
                if (is_invoke_close_success == 0)
                {
                    UtilParam.is_working = 0;
                    this.Invoke((EventHandler)delegate
                    {
                        btn_reset_lang.Enabled = false;
                    });
                    return;
                }
                // `reset_modbus` runs on this worker thread. A return of 1 is what the condition
                // below treats as a successful reset.
                int reset_s = reset_modbus(init_serial_port);
                UtilParam.is_working = 0;
                // Re-reading is only scheduled when data acquisition is active and the reset
                // succeeded. In that case the button is re-enabled by `thread_reset_read` after
                // the re-read, otherwise it is re-enabled here.
                if (UtilParam.GET_DATA_STATUS == 1 && reset_s == 1 && init_serial_port == 1)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_reboot_complete_reading"), Color.Blue);

                    // The re-read runs on a separate thread so that its 2-second wait does not
                    // hold this worker or the UI.
                    Thread reset_read_m = new Thread(thread_reset_read);
                    reset_read_m.Start();
                }
                else
                {
                    this.Invoke((EventHandler)delegate
                    {
                        btn_reset_lang.Enabled = true;
                    });
                }
            }
            catch (Exception)
            {
                // `write_lb_status_delegate` is used here because this code runs off the UI
                // thread, and the button is changed through `Invoke` for the same reason.
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_exception"), Color.Red);
                UtilParam.is_working = 0;
                this.Invoke((EventHandler)delegate
                {
                    btn_reset_lang.Enabled = false;
                });
            }
            finally
            {
                // Runs on every exit path, including the early return when acquisition could not
                // be stopped.
                setTcoupleFrmIsNewInit();
            }

        }

        /// <summary>
        /// Refuses the reset when no connection is open, or shows a grey "working" message for 1000
        /// ms when another operation is active. Otherwise it sets `is_working` and disables the
        /// button on the UI thread before the worker starts, so a quick second click is already
        /// refused.
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            if (UtilParam.CONSTATUS == 0)
            {
                this.write_lb_status(LocalizationManager.GetString("lb_status_connection_not_open"), Color.Red);
                return;
            }
            else
            {
                if (UtilParam.is_working == 1)
                {
                    DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                    lb.color = Color.Gray;
                    lb.status_text = LocalizationManager.GetString("lb_status_working");
                    lb.delay_time = 1000;
                    show_lb_status_thread(lb);
                    return;
                }
                btn_reset_lang.Enabled = false;
                UtilParam.is_working = 1;
                Thread reset_m = new Thread(reset_set_m);
                reset_m.Start();
            }
        }

        public void thread_reset_read()
        {
            // Waits 2000 ms on this background thread. It then marshals to the UI thread to run
            // the same handler as the read-device button with null arguments, and re-enables the
            // reset button there.
            Thread.Sleep(2000);
            this.Invoke((EventHandler)delegate
            {
                read_dev_btn_Click(null, null);
                btn_reset_lang.Enabled = true;
            });
        }
        //恢复出厂设置
        public void recovery_modbus_m()
        {
            try
            {
                // Fixed at 1, as in the reset path. Acquisition was already stopped by
                // `btn_factory_Click` before this worker started.
                int init_serial_port = 1;
                int reset_s = recovery_modbus(init_serial_port);
                // The factory button is re-enabled as soon as `recovery_modbus` returns, whatever
                // its result.
                this.Invoke((EventHandler)delegate
                {
                    btn_factory_lang.Enabled = true;
                });
                UtilParam.is_working = 0;
                // Acquisition is restarted only when it was active and the restore returned 1.
                // Otherwise the worker ends with acquisition still stopped.
                if (UtilParam.GET_DATA_STATUS == 1 && reset_s == 1 && init_serial_port == 1)
                {
                    try
                    {
                        // A still-running old acquisition thread is aborted first, and
                        // `get_by_my_status` is set to 1. `GET_BY_IS_STOP` is then set back to 1
                        // so that the new loop runs, and a fresh background thread at highest
                        // priority is started on `get_by_my`.
                        if (get_by_my_thread != null && get_by_my_thread.IsAlive)
                        {
                            get_by_my_thread.Abort();
                            get_by_my_status = 1;
                        }
                        UtilParam.GET_BY_IS_STOP = 1;
                        get_by_my_thread = new Thread(get_by_my);
                        get_by_my_thread.Priority = ThreadPriority.Highest;
                        get_by_my_thread.IsBackground = true;
                        get_by_my_thread.Start();
                        UtilParam.is_working = 0;
                    }
                    catch (Exception)
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_start_acquire_failed"), Color.Red);
                        get_by_my_status = 1;
                        UtilParam.is_working = 0;
                    }
                }
            }
            catch (Exception)
            {
                // On an exception the factory button is left disabled and `is_working` is cleared.
                UtilParam.is_working = 0;
                this.Invoke((EventHandler)delegate
                {
                    btn_factory_lang.Enabled = false;
                });
            }
            finally
            {
                setTcoupleFrmIsNewInit();
            }
        }
        /// <summary>
        /// Unlike reset, this handler stops acquisition on the UI thread itself, with the 100 ms
        /// sleep and the close wait, before starting the worker. If stopping fails it returns with
        /// the button still enabled and `is_working` untouched.
        /// </summary>
        private void btn_factory_Click(object sender, EventArgs e)
        {
            if (UtilParam.CONSTATUS == 0)
            {
                this.write_lb_status(LocalizationManager.GetString("lb_status_connection_not_open"), Color.Red);
                return;
            }
            else
            {
                UtilParam.GET_BY_IS_STOP = 0;
                Thread.Sleep(100);
                int is_invoke_close_success = close_get_by_my_thread(500);
                if (is_invoke_close_success == 0)
                {
                    return;
                }
                UtilParam.is_working = 1;
                btn_factory_lang.Enabled = false;
                Thread update_baudrate_m = new Thread(recovery_modbus_m);
                update_baudrate_m.Start();
            }
        }

        /// <summary>
        /// The parameter-write sequence has three steps. First it stops acquisition and writes all
        /// device parameters. Next it writes the auto-upload settings for some devices, then the 20
        /// mA minimum output value when that output type is selected. Finally it restarts
        /// acquisition and re-enables the button.
        /// </summary>
        public void update_baudrate_method()
        {
            try
            {
                UtilParam.GET_BY_IS_STOP = 0;
                Thread.Sleep(100);

                // A return of 0 means the acquisition thread could not be stopped. The worker then
                // gives up, clears `is_working` and leaves the write button disabled.
                int is_invoke_close_success = close_get_by_my_thread(500);
                if (is_invoke_close_success == 0)
                {
                    UtilParam.is_working = 0;
                    this.Invoke((EventHandler)delegate
                    {
                        update_baudrate_btn_lang.Enabled = false;
                    });
                    return;
                }

                UtilParam.is_working = 1;

                write_lb_status_delegate(LocalizationManager.GetString("lb_status_setting"), Color.Gray);
                Console.WriteLine(LocalizationManager.GetString("form1_进入设置中_e8c769_lang"));

                // `update_dev_modbus_all` returning 1 is the only success signal for the main
                // parameter write. Every later step depends on it.
                int x1 = update_dev_modbus_all();
                // Fixed at 1, so it never causes a failure in the final condition.
                int port_s = 1;
                UtilParam.is_working = 1;
                int ao_setcompile_s = 0;
                if (x1 == 1)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_set_complete_reboot"), Color.Blue);
                    // Only device type 0 or a device with `is_new_pt100` set gets the auto-upload
                    // write. All other devices count this step as passed by setting
                    // `ao_setcompile_s` to 1.
                    if (UtilParam.DEVICE_TYPE == 0 || UtilParam.is_new_pt100 == true)
                    {
                        ao_setcompile_s = update_auto_upload_modbus();
                    }
                    else
                    {
                        ao_setcompile_s = 1;
                    }



                    if (ao_setcompile_s == 1)
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_set_complete_auto_upload"), Color.Blue);
                        // With `OUT_TYPE_20mA` equal to 1, the 20 mA minimum value is written as
                        // well. A result of 0 turns the whole operation into a failure by
                        // resetting `ao_setcompile_s`.
                        if (UtilParam.OUT_TYPE_20mA == 1)
                        {
                            int v20s = update_out_20mA_min_val_modbus();
                            if (v20s == 0)
                            {
                                ao_setcompile_s = 0;
                                write_lb_status_delegate(LocalizationManager.GetString("lb_status_set_failed"), Color.Red);

                            }
                        }
                    }
                    else
                    {
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_set_failed"), Color.Red);
                    }
                }
                else
                {
                    write_lb_status_delegate(LocalizationManager.GetString("lb_status_set_failed"), Color.Red);
                }






                // Both branches restart acquisition; they differ only in the status message. For
                // example, `x1` = 1, `ao_setcompile_s` = 1 and `GET_DATA_STATUS` = 1 give the
                // success message. `x1` = 0 shows the failure message, but acquisition is still
                // restarted.
                if (UtilParam.GET_DATA_STATUS == 1 && x1 == 1 && port_s == 1 && ao_setcompile_s == 1)
                {
                    write_lb_status_delegate(LocalizationManager.GetString("form1_设置完成重启后生_aa432d_lang"), Color.Blue);
                    try
                    {
                        // An old acquisition thread that is still alive is aborted before a new
                        // highest-priority background thread is started. `GET_BY_IS_STOP` is set
                        // to 1 first so that the new loop does not exit at once.
                        if (get_by_my_thread != null && get_by_my_thread.IsAlive)
                        {
                            get_by_my_thread.Abort();
                            get_by_my_status = 1;
                        }
                        UtilParam.GET_BY_IS_STOP = 1;
                        get_by_my_thread = new Thread(get_by_my);
                        get_by_my_thread.IsBackground = true;
                        get_by_my_thread.Priority = ThreadPriority.Highest;
                        get_by_my_thread.Start();
                    }
                    catch (Exception)
                    {
                        get_by_my_status = 1;
                        UtilParam.is_working = 0;
                        this.write_lb_status(LocalizationManager.GetString("lb_status_start_acquire_failed"), Color.Red);
                    }
                }
                else
                {
                    try
                    {
                        if (get_by_my_thread != null && get_by_my_thread.IsAlive)
                        {
                            get_by_my_thread.Abort();
                            get_by_my_status = 1;
                        }
                        write_lb_status_delegate(LocalizationManager.GetString("lb_status_set_failed"), Color.Red);
                        UtilParam.GET_BY_IS_STOP = 1;
                        get_by_my_thread = new Thread(get_by_my);
                        get_by_my_thread.IsBackground = true;
                        get_by_my_thread.Priority = ThreadPriority.Highest;
                        get_by_my_thread.Start();
                    }
                    catch (Exception)
                    {
                        get_by_my_status = 1;
                        UtilParam.is_working = 0;
                        write_lb_status(LocalizationManager.GetString("lb_status_start_acquire_failed"), Color.Red);
                    }
                }
                // Clears the busy flag and re-enables the write button on the UI thread after
                // acquisition has been handled.
                UtilParam.is_working = 0;
                this.Invoke((EventHandler)delegate
                {
                    update_baudrate_btn_lang.Enabled = true;
                });
                // When the connection is reported closed by this point, the status label is
                // overwritten with an empty red text.
                if (UtilParam.CONSTATUS == 0)
                {
                    write_lb_status_delegate("", Color.Red);
                }
            }
            catch (Exception)
            {
                // Any exception shows the failure status, clears `is_working` and leaves the write
                // button disabled.
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_set_failed"), Color.Red);
                UtilParam.is_working = 0;
                this.Invoke((EventHandler)delegate
                {
                    update_baudrate_btn_lang.Enabled = false;
                });
            }
            finally
            {
                setTcoupleFrmIsNewInit();
            }
        }

        /// <summary>
        /// Validates the inputs in order before starting the worker. Each failed check shows a red
        /// message for 1000 ms through `show_lb_status_thread` and returns, so `is_working` and the
        /// button stay unchanged.
        /// </summary>
        private void update_baudrate_btn_Click(object sender, EventArgs e)
        {

            if (UtilParam.CONSTATUS == 0)
            {
                DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                lb.color = Color.Red;
                lb.status_text = LocalizationManager.GetString("form1_连接未打开_2ffa0e_lang");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }


            // A serial number box that still shows "..." refuses the write with the "read device
            // info first" message.
            if (txt_serinum.Text.Equals("..."))
            {
                DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                lb.color = Color.Red;
                lb.status_text = LocalizationManager.GetString("lb_status_read_info_first");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }

            // For connection type 0 the slave-address box is checked, and for type 1 the network
            // device address box. An empty box is filled with "1", but the click still stops and
            // the user must press again.
            if (UtilParam.DEV_CON_TYPE == 0)
            {
                if (txt_slave.Text.Equals(""))
                {
                    txt_slave.Text = "1";
                    DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                    lb.color = Color.Red;
                    lb.status_text = LocalizationManager.GetString("lb_status_addr_empty");
                    lb.delay_time = 1000;
                    show_lb_status_thread(lb);
                    return;
                }
            }

            else if (UtilParam.DEV_CON_TYPE == 1)
            {
                if (txt_net_dev_addr.Text.Equals(""))
                {
                    txt_net_dev_addr.Text = "1";
                    DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                    lb.color = Color.Red;
                    lb.status_text = LocalizationManager.GetString("lb_status_addr_empty");
                    lb.delay_time = 1000;

                    show_lb_status_thread(lb);
                    return;
                }
            }

            if (UtilParam.DEV_CON_TYPE == 1)
            {
                if (txt_net_dev_addr.Text.Equals(""))
                {
                    txt_net_dev_addr.Text = "1";
                    DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                    lb.color = Color.Red;
                    lb.status_text = LocalizationManager.GetString("lb_status_addr_empty");
                    lb.delay_time = 1000;

                    show_lb_status_thread(lb);
                    return;
                }
            }


            try
            {
                // The new slave address must convert to an integer from 1 to 255. Text that does
                // not convert, such as "abc", is caught and shows the address-error message
                // instead of the range message.
                int slave_1 = Convert.ToInt32(tx_slave_set.Text);
                if (slave_1 < 1 || slave_1 > 255)
                {
                    DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                    lb.color = Color.Red;
                    lb.status_text = LocalizationManager.GetString("lb_status_addr_out_range");
                    lb.delay_time = 1000;
                    show_lb_status_thread(lb);
                    return;
                }
            }
            catch (Exception)
            {
                DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                lb.color = Color.Red;
                lb.status_text = LocalizationManager.GetString("lb_status_addr_error");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }


            // The busy check comes after the field checks, so input errors are reported even while
            // another operation is running.
            if (UtilParam.is_working == 1)
            {
                DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                lb.color = Color.Gray;
                lb.status_text = LocalizationManager.GetString("lb_status_working");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }
            string auto_upload_start_addr = this.txt_auto_upload_start_addr.Text;
            if (auto_upload_start_addr.Equals(""))
            {
                DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                lb.color = Color.Red;
                lb.status_text = LocalizationManager.GetString("lb_status_upload_start_addr_empty");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }
            string auto_upload_cnt = this.txt_auto_upload_cnt.Text;
            if (auto_upload_cnt.Equals(""))
            {
                DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                lb.color = Color.Red;
                lb.status_text = LocalizationManager.GetString("lb_status_upload_cnt_empty");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }

            // Text that is not a number is refused with the out-of-range message; negative values
            // are not rejected by either check.
            int start_addr;
            if (!int.TryParse(auto_upload_start_addr, out start_addr) || start_addr > 65535)
            {
                DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                lb.color = Color.Red;
                lb.status_text = LocalizationManager.GetString("lb_status_upload_start_addr_out_range");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }
            int cnt_t;
            // The upload count is limited to 125. For example, "126" is refused and "125" passes
            // this check.
            if (!int.TryParse(auto_upload_cnt, out cnt_t) || cnt_t > 125)
            {
                DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                lb.color = Color.Red;
                lb.status_text = LocalizationManager.GetString("lb_status_upload_cnt_out_range");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }

            // With upload type index 1 or 2, the count must be even. For example, 3 is refused and
            // 4 passes, while type 0 accepts 3.
            if (cnt_t % 2 != 0 && (txt_auto_upload_type.SelectedIndex == 1 || txt_auto_upload_type.SelectedIndex == 2))
            {
                DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                lb.color = Color.Red;
                lb.status_text = LocalizationManager.GetString("lb_status_upload_cnt_must_be_even");
                lb.delay_time = 1000;
                show_lb_status_thread(lb);
                return;
            }

            // The custom baud value is only required when its checkbox is ticked and the device
            // type is 2.
            if (cb_can_is_cust_baud_lang.Checked && UtilParam.DEVICE_TYPE == 2)
            {
                if (txt_baud_custom_val.Text.Equals(""))
                {
                    DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                    lb.color = Color.Red;
                    lb.status_text = LocalizationManager.GetString("form1_自定义波特率未设_09150d_lang");
                    lb.delay_time = 1000;
                    show_lb_status_thread(lb);
                    return;
                }
            }

            // A minimum output value is only required while its text box is enabled.
            if (txt_out_min_val.Enabled)
            {
                if (txt_out_min_val.Text.Equals(""))
                {
                    DAM_pro.entity.Lb_status lb = new DAM_pro.entity.Lb_status();
                    lb.color = Color.Red;
                    lb.status_text = LocalizationManager.GetString("form1_请设置一个输出最_b52555_lang");
                    lb.delay_time = 1000;
                    show_lb_status_thread(lb);
                    return;
                }
            }


            // The busy flag is set and the button disabled on the UI thread before the worker
            // starts, so a repeated click is stopped by the busy check.
            UtilParam.is_working = 1;
            update_baudrate_btn_lang.Enabled = false;
            Thread update_baudrate_m = new Thread(update_baudrate_method);
            update_baudrate_m.Start();
        }
        //校准
        private void btn_cal_Click(object sender, EventArgs e)
        {
            CalForm CalFormInstance;
            // Device type 1 always opens the calibration dialog with argument 1. Other types pass
            // the selected index of `cmb_can_type`.
            if (UtilParam.DEVICE_TYPE == 1)
            {
                CalFormInstance = new CalForm(1);
            }
            else
            {
                CalFormInstance = new CalForm(this.cmb_can_type.SelectedIndex);
            }
            // `ShowDialog` blocks until the dialog closes. A form shown modally is not disposed on
            // close, so it is disposed explicitly here.
            CalFormInstance.ShowDialog();
            CalFormInstance.Dispose();

        }

        private void btn_can_paste_Click(object sender, EventArgs e)
        {
            // Only text-format clipboard data is taken. The custom baud box is emptied first and
            // then set to the pasted text. If the clipboard holds no text, the box is left as it
            // was.
            IDataObject iData = Clipboard.GetDataObject();
            if (iData.GetDataPresent(DataFormats.Text))
            {
                this.txt_baud_custom_val.Text = "";
                this.txt_baud_custom_val.Text = (String)iData.GetData(DataFormats.Text);
            }
        }
    }
}
