/*
 * Reads the device's whole configuration block over the open serial or network link and turns it
 * into form state and shared UtilParam values. The slave address is taken from the UI thread, and
 * the read is retried up to TIMEOUT_CNT_NET times. The frame header and checksum are then
 * stripped, and the payload is parsed into mB_BOARD_CFG_Type. The zero-terminated model text then
 * selects one of three branches: PT100 models, new-style modules or original modules, each filling
 * its own controls, channel counts, serial settings and CAN timing. Every control change goes
 * through a blocking Invoke, and the method returns 1 on success and 0 otherwise.
 */
using DAM_pro.entity;
using DAM_pro.entity.DM;
using DAM_pro.Tool;
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        /// <summary>
        /// 读取设备信息 20240612
        /// </summary>
        /// <returns>读取结果
        /// 0：失败，1：成功
        /// </returns>
        public int read_dev_info_all()
        {
            // Holds the slave address read from the form. It is written inside the UI-thread
            // delegates below through lambda capture, and it is only read after those Invoke calls
            // have returned.
            int txt_slave_temp;
            // Return value for the paths that reach the end of the method: 0 when no connection is
            // open, and 1 after a branch finishes. Failures inside the read return 0 directly and
            // never assign it.
            int flag;

            // Returns 0 when no connection is open, when reading fails, or when the stored values
            // cannot be parsed. Returns 1 otherwise. UI changes are marshalled through Invoke, so
            // this is expected to run off the UI thread.
            if (UtilParam.CONSTATUS == 0)
            {
                // Nothing is sent to the device on this path. The red status text is the only
                // effect, and the method then falls through to return 0.
                write_lb_status_delegate(LocalizationManager.GetString("lb_status_connection_not_open"), System.Drawing.Color.Red);
                flag = 0;
            }
            else  // 已连接
            {
                // The address starts at 0. If DEV_CON_TYPE is neither 0 nor 1, neither address
                // block and neither read call runs. res then stays 0 through every attempt, and
                // the method returns 0 without touching any other control.
                txt_slave_temp = 0;

                // Serial links (type 0) take the address from txt_slave, and network links (type
                // 1) take it from txt_net_dev_addr. The two blocks differ in how a bad entry is
                // handled, as the comments below show.
                if (UtilParam.DEV_CON_TYPE == 0)
                {
                    // Invoke runs the delegate on the UI thread and waits for it, so
                    // txt_slave_temp is set before it is used at the try below. An empty or
                    // non-numeric field is replaced by address 1.
                    this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                    {
                        // A blank box is written back as "1" before parsing, so the user sees the
                        // address that will actually be used. For example, a blank field becomes
                        // "1" and the read goes to slave 1.
                        if (txt_slave.Text.Equals(""))
                        {
                            txt_slave.Text = "1";
                        }
                        try
                        {
                            // Convert.ToInt32 throws FormatException for text such as "1a" and
                            // OverflowException for values beyond int range. Both land in the
                            // catch below, which resets the box and the address to 1.
                            txt_slave_temp = Convert.ToInt32(txt_slave.Text);
                        }
                        catch (Exception)
                        {
                            txt_slave_temp = 1;
                            txt_slave.Text = "1";
                        }
                    }));
                }

                if (UtilParam.DEV_CON_TYPE == 1)
                {
                    // In network mode an unparsable address is swallowed and txt_slave_temp keeps
                    // its initial 0.
                    this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                    {
                        // As in serial mode, blank text becomes "1" and then parses to address 1.
                        // Text such as "x" leaves the box unchanged and the address at its
                        // starting value.
                        if (txt_net_dev_addr.Text.Equals(""))
                        {
                            txt_net_dev_addr.Text = "1";
                        }
                        try
                        {
                            txt_slave_temp = Convert.ToInt32(txt_net_dev_addr.Text);
                        }
                        catch (Exception)
                        {

                        }
                    }));
                }
                try
                {
                    // The address is cast to byte for the read calls, and C#'s default unchecked
                    // cast wraps it. An entry of 257 is sent as 1, 256 as 0, and -1 as 255.
                    int slave = txt_slave_temp;
                    // SLAVE_ADDR keeps the uncast int and is stored before any attempt is made. It
                    // therefore holds the new address even when every attempt fails and the method
                    // returns 0.
                    UtilParam.SLAVE_ADDR = slave;

                    // The in-progress message is shown in gray before the first attempt. Later
                    // attempts replace it with the retry message, and the branches below replace
                    // it with their own status only on error.
                    write_lb_status(LocalizationManager.GetString("lb_status_reading_info"), System.Drawing.Color.Gray);
                    // buffer is filled through the ref parameter by whichever read call runs. res
                    // starts at 0, so a zero or negative TIMEOUT_CNT_NET, which makes the loop run
                    // no attempts, ends as a failure.
                    byte[] buffer = null;
                    int res = 0;
                    // 读取全部参数
                    for (int x = 0; x < UtilParam.TIMEOUT_CNT_NET; x++)
                    {
                        // The retry message appears only from the second attempt on. With
                        // TIMEOUT_CNT_NET of 3 and a good reply on the second try, the status goes
                        // from reading to retry once, and parsing then starts.
                        if (x > 0)
                        {
                            // 第二次读取再显示
                            write_lb_status(LocalizationManager.GetString("lb_status_operate_failed_retry_read"), System.Drawing.Color.Gray);
                        }
                        if (UtilParam.DEV_CON_TYPE == 0)
                        {
                            // Both read calls share the start address, the register count for the
                            // whole configuration block and the operate timeout. Only the
                            // transport differs. A result of 1 is success, and any other value
                            // counts as a failed attempt, so the loop tries again.
                            res = Read_Many_Hold_REG((byte)slave, UtilParam.MB_BOARD_INFO_START_ADDR, UtilParam.MB_BOARD_INFO_REG_NUM_ALL, ref buffer, UtilParam.TIMEOUT_OPERATE);
                        }
                        else if (UtilParam.DEV_CON_TYPE == 1)
                        {
                            res = Read_Many_Hold_REG_NET((byte)slave, UtilParam.MB_BOARD_INFO_START_ADDR, UtilParam.MB_BOARD_INFO_REG_NUM_ALL, ref buffer, UtilParam.TIMEOUT_OPERATE);
                        }
                        // Leaving on the first success keeps buffer as that reply. Without the
                        // break, the remaining attempts would still run and call the device again.
                        if (res == 1)
                        {
                            break;
                        }
                    }

                    // When every attempt has failed, the method returns 0 here without writing an
                    // error status. The last retry or reading message stays on screen as the only
                    // sign of the failure.
                    if (res != 1)
                    {
                        return 0;
                    }

                    // The reply frame carries a 3-byte header (address, function code, byte count)
                    // and a 2-byte checksum, so only Length − 5 bytes are configuration data. A
                    // reply of 5 bytes or fewer cannot form a valid array here. The exception that
                    // follows lands in the catch at the end and returns 0.
                    byte[] read_data = new byte[buffer.Length - 3 - 2]; // 除去地址、功能码、字节数和两个字节的校验
                    // Copies the payload that follows the three header bytes. For a 9-byte reply,
                    // read_data gets 4 bytes taken from buffer indices 3 to 6, and the last two
                    // bytes are left out.
                    for (int i = 0; i < (read_data.Length); i++)
                    {
                        read_data[i] = buffer[i + 3];
                    }
                    // Every device is first parsed with the general layout, because the model
                    // field that chooses the branch is read from this object. The PT100 branch
                    // later parses the same payload again with its own layout, and the other two
                    // branches keep reading from this object.
                    mB_BOARD_CFG_Type = mB_BOARD_CFG_Type.Desserialize(read_data);
                    // end_pos of -1 means no terminator has been found yet. It stays -1 when the
                    // model field contains no zero byte at all.
                    int end_pos = -1;
                    // end_pos is the index of the first zero byte only; later zeros are ignored.
                    // The copy keeps that terminator (end_pos + 1 bytes), so the string loop below
                    // stops there. Without a zero, the whole field is used.
                    for (int i = 0; i < (mB_BOARD_CFG_Type.model.Length); i++)
                    {
                        if (mB_BOARD_CFG_Type.model[i] == 0 && end_pos == -1)
                        {
                            end_pos = i;
                            continue;
                        }
                    }
                    // 得到设备型号
                    byte[] model_arr;
                    // Worked case: a model field whose first zero is at index 12 gives a 13-byte
                    // model_arr whose last byte is that zero. Bytes after it, zero or not, are not
                    // copied.
                    if (end_pos != -1)
                    {
                        model_arr = new byte[end_pos + 1];
                        for (int i = 0; i < model_arr.Length; i++)
                        {
                            model_arr[i] = mB_BOARD_CFG_Type.model[i];
                        }
                    }
                    else
                    {
                        // With no zero in the field, model_arr is a full copy of the model field.
                        // The string built below then runs to the field's end.
                        model_arr = new byte[mB_BOARD_CFG_Type.model.Length];
                        for (int i = 0; i < model_arr.Length; i++)
                        {
                            model_arr[i] = mB_BOARD_CFG_Type.model[i];
                        }
                    }

                    // 20240328添加
                    UtilParam.isDMDev = false;

                    // This test-build override writes indices 4 to 10 of model_arr. It needs a
                    // model array of at least 11 bytes, which holds only if the first zero lies at
                    // index 10 or later. Index 10 is set to zero so the model string ends there.
                    // It also changes what the type checks below see.
                    if (UtilParam.IS_TEST)  // 测试版本
                    {
                        bool read_test_success = false;

                        model_arr[4] = 0x54;
                        model_arr[5] = 0x33;
                        model_arr[6] = 0x37;
                        model_arr[7] = 0x32;
                        model_arr[8] = 0x30;
                        model_arr[9] = 0x44;
                        model_arr[10] = 0x00;
                    }

                    // 得到设备型号字符串
                    string model_str = "";
                    // Each byte becomes the char with the same code, so bytes 0x80 to 0xFF turn
                    // into the matching Latin-1 characters here. The PT100 branch decodes with
                    // ASCII instead. The loop stops at the first zero, which is the kept
                    // terminator when one was found.
                    for (int i = 0; i < model_arr.Length; i++)
                    {
                        if (model_arr[i] != 0)
                        {
                            model_str += ((char)model_arr[i]).ToString();
                        }
                        else
                        {
                            break;
                        }
                    }
                    // 设置设备型号
                    string model = "";
                    // model holds the text that chooses the branch below. The PT100 branch
                    // reassigns it from the PT100 layout, while the other two branches keep this
                    // value for their display and parsing.
                    model = model_str;

                    // 20240618添加
                    UtilParam.MODEL_STR = model;

                    // 20240416添加
                    UtilParam.is_new_pt100 = false;
                    UtilParam.is_tcouple_dev = false;
                    // The byte at index 4 selects between the new PT100 layout and the original
                    // one. Byte 5 further marks thermocouple modules. Both flags are cleared first
                    // so a previous read cannot leak into this one.
                    if (model_arr[4] == 0x54)
                    {
                        // Because the PT100 text test below runs first, this flag picks the
                        // new-style branch only when the model text lacks "PT100". The
                        // thermocouple flag is set only inside this test, so it can be true only
                        // when the new-style flag is true.
                        UtilParam.is_new_pt100 = true;

                        // 20240426 区分热电偶模块
                        if(model_arr[5] == 0x33)
                        {
                            UtilParam.is_tcouple_dev = true;
                        }
                    }

                    // DEVICE_TYPE stays 0 for the original modules, and both PT100-style branches
                    // set it to 1. The range texts are cleared here and refilled only by the
                    // original-module branch, so a PT100 or new-style device leaves them empty.
                    UtilParam.DEVICE_TYPE = 0;
                    UtilParam.RANGE_DEV = "";
                    UtilParam.RANGE_OUT_DEV = "";
                    UtilParam.OLD_RANGE_DEV = "";
                    UtilParam.OLD_RANGE_OUT_DEV = "";

                    // 20240618 设置热电偶操作指令    
                    this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                    {
                        // The thermocouple button is hidden before branching. The new-style branch
                        // can show it again at its end when is_tcouple_dev is set. The other
                        // branches leave it hidden.
                        btn_tcouple_operate_lang.Visible = false;
                    }));

                    // 设置获取方式指令 20240617
                    set_cmb_getMethod();

                    // There are three layouts. Models containing PT100 come first, then new-style
                    // modules flagged above, then the original modules in the last branch. Each
                    // branch sets the screen, the channel counts and the serial and CAN values on
                    // its own.
                    if (model.IndexOf("PT100") != -1)
                    {
                        // In this branch the periodic upload interval stays editable, while the
                        // upload start address, count and type fields are disabled. The new-style
                        // and original branches enable all of them.
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            gb_auto_param_set_lang.Enabled = true;
                            txt_auto_upload.Enabled = true;
                            txt_auto_upload_start_addr.Enabled = false;
                            txt_auto_upload_cnt.Enabled = false;
                            txt_auto_upload_type.Enabled = false;
                        }));

                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The minimum output field is disabled here. Only the original-module
                            // branch enables it again, for a 20 mA output with outputs present.
                            txt_out_min_val.Enabled = false;
                        }));

                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The filter button is disabled, its panel is hidden and an open
                            // filter window is closed. The empty catch lets the read continue if
                            // the close attempt throws.
                            btn_bipolar_param_set_lang.Enabled = false;
                            p_bipolar_filter_set.Visible = false;
                            try
                            {
                                if (bipolar_Filter_Frm != null || !bipolar_Filter_Frm.IsDisposed)
                                {
                                    bipolar_Filter_Frm.Close();
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }));

                        // PT100 models get no output channels. OUT_CHL_QTY is set to 0, so the
                        // check that follows takes its no-output path every time in this branch.
                        UtilParam.OUT_CHL_QTY = 0;

                        // 设置输出信道数量
                        if (UtilParam.OUT_CHL_QTY == 0)
                        {

                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // The auto-upload panel stays usable, the output set button is
                                // hidden and the gray no-output label is placed at a fixed point
                                // on its panel.
                                p_auto_param_set.Enabled = true;
                                btn_set_out_lang.Visible = false;
                                lb_out_non_exsit.Text = LocalizationManager.GetString("form1_未检测到输出模块_1420ed_lang");
                                lb_out_non_exsit.ForeColor = System.Drawing.Color.Gray;
                                lb_out_non_exsit.Location = new System.Drawing.Point(401, 60);
                                lb_out_non_exsit.Visible = true;
                            }));
                        }

                        // 设置输入信道数量
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The general input label reports no input module, because PT100
                            // channels are shown through pt_100_show_chl_arr rather than through
                            // the general channel labels.
                            lb_input_non_exsit.Visible = true;
                            lb_input_non_exsit.Text = LocalizationManager.GetString("form1_未检测到输入模块_c2495c_lang");
                            lb_input_non_exsit.ForeColor = System.Drawing.Color.Gray;
                            lb_input_non_exsit.Location = new System.Drawing.Point(401, 60);
                        }));
                        // 如果输入信道为0
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The PT100 not-detected label is hidden, since this branch does show
                            // PT100 channels further down.
                            lb_pt100_non_exsit.Visible = false;
                        }));

                        for (int i = 0; i < UtilParam.MAX_CHL_VAL; ++i)
                        {
                            // Invoke blocks until the delegate runs, so the captured loop variable
                            // i still holds the current iteration's value. The same holds for
                            // every per-index Invoke in this method.
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // All MAX_CHL_VAL general channel entries are hidden. Each of the
                                // four arrays must hold at least MAX_CHL_VAL controls. Otherwise
                                // the index throws inside the delegate, Invoke rethrows it here,
                                // and the outer catch returns 0.
                                lb_p_thead_arr[i].Visible = false;
                                lb_p_temperature_arr[i].Visible = false;
                                lb_p_unit_arr[i].Visible = false;
                                temperature_arr[i].Visible = false;
                            }));
                        }
                        for (int i = 0; i < p_out_show_arr.Length; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // Every output panel is hidden, which matches the zero output
                                // count set above.
                                p_out_show_arr[i].Visible = false;
                            }));
                        }

                        for (int i = 0; i < pt_100_show_chl_arr.Length; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // All PT100 channel panels are hidden first, so a device with
                                // fewer channels than the previous one shows no leftovers. The
                                // first CHL_QTY panels are shown again once the count is parsed.
                                pt_100_show_chl_arr[i].Visible = false;
                            }));
                        }


                        // DEVICE_TYPE 1 marks a PT100-style device. The same payload is then
                        // parsed again with the PT100 layout, and the rest of this branch reads
                        // its fields from that object.
                        UtilParam.DEVICE_TYPE = 1;
                        // PT100
                        mB_BOARD_CFG_Type_PT100 = mB_BOARD_CFG_Type_PT100.Desserialize(read_data);
                        // The terminator search is repeated on the PT100 layout's model field with
                        // the same first-zero rule used above.
                        end_pos = -1;
                        for (int i = 0; i < (mB_BOARD_CFG_Type_PT100.model.Length); i++)
                        {
                            if (mB_BOARD_CFG_Type_PT100.model[i] == 0 && end_pos == -1)
                            {
                                end_pos = i;
                                continue;
                            }
                        }
                        // 得到设备型号
                        
                        model_arr = new byte[0];
                        if (end_pos != -1)
                        {
                            // As before, the copy keeps the terminator when one is found. The
                            // Replace after decoding strips it.
                            model_arr = new byte[end_pos + 1];
                            for (int i = 0; i < model_arr.Length; i++)
                            {
                                model_arr[i] = mB_BOARD_CFG_Type_PT100.model[i];
                            }
                        }
                        else
                        {
                            model_arr = new byte[mB_BOARD_CFG_Type_PT100.model.Length];
                            for (int i = 0; i < model_arr.Length; i++)
                            {
                                model_arr[i] = mB_BOARD_CFG_Type_PT100.model[i];
                            }
                        }
                        // 设置设备型号
                        model = System.Text.Encoding.ASCII.GetString(model_arr);
                        // ASCII decoding turns any byte above 0x7F into '?'. Removing "\0" drops
                        // the kept terminator, so a field holding "AB" and then a zero becomes
                        // "AB".
                        model = model.Replace("\0", "");
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The series text and MODEL_ get the fixed prefix plus the PT100 model
                            // text. The same values are written again further down in this branch,
                            // after the CAN controls are set.
                            txt_series.Text = "ZALDETEC-DAM-" + model;
                            UtilParam.MODEL_ = "ZALDETEC-DAM-" + model;
                        }));

                        // char_model is the decoded model as characters. Its positions from index
                        // 6 on give the channel count and the device type.
                        char[] char_model = model.ToCharArray();
                        string chl_temp = "";
                        string dev_type_temp = "";
                        // The PT100 model needs at least 8 characters. Characters from index 6 up
                        // to the second-last form the channel count, and the last character is the
                        // device type. For a 9-character model, indices 6 and 7 give the count and
                        // index 8 the type.
                        if (char_model.Length >= 8)
                        {
                            for (int i = 0; i < (char_model.Length - 6 - 1); ++i)
                            {
                                chl_temp += char_model[6 + i];
                            }
                            // This loop covers only the last index, so dev_type_temp is one
                            // character. For an 8-character model, the channel loop takes index 6
                            // alone and the type comes from index 7.
                            for (int i = (char_model.Length - 1); i < char_model.Length; ++i)
                            {
                                dev_type_temp += char_model[i];
                            }
                        }

                        // A non-numeric channel text throws here and ends the whole read through
                        // the outer catch with 0. The count is capped at 16 to match the display
                        // arrays.
                        if (!chl_temp.Equals("")) UtilParam.CHL_QTY = Convert.ToInt32(chl_temp);
                        // A parsed negative count, such as one from the text "-3", passes this
                        // cap. The show loop below then runs no times, and no PT100 channel is
                        // displayed.
                        if (UtilParam.CHL_QTY > 16)
                        {
                            UtilParam.CHL_QTY = 16;
                        }
                        for (int i = 0; i < UtilParam.MAX_CHL_VAL; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                            }));
                        }
                        for (int i = 0; i < UtilParam.CHL_QTY; ++i)
                        {
                            // Only the first CHL_QTY PT100 channel panels are shown.
                            // pt_100_show_chl_arr must hold at least 16 entries, because the count
                            // can reach that cap.
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                //DAM-PT100 显示信道界面
                                pt_100_show_chl_arr[i].Visible = true;
                            }));
                        }
                        // DEV_TYPE values 2 and 7 are treated as CAN throughout this method. Any
                        // other value disables the CAN controls.
                        if (!dev_type_temp.Equals("")) UtilParam.DEV_TYPE = Convert.ToInt32(dev_type_temp);

                        // All CAN controls are enabled first and then disabled below for non-CAN
                        // types, so the final state depends only on DEV_TYPE. In this branch, the
                        // CAN upload interval is forced to "0" and left disabled in either case.
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            p_can_set.Enabled = true;
                            cmb_can_type.Enabled = true;
                            cmb_can_brs.Enabled = true;
                            cmb_arb_baud.Enabled = true;
                            cmb_data_baud.Enabled = true;
                            cmb_ff.Enabled = true;
                            cb_can_is_cust_baud_lang.Enabled = true;
                            txt_baud_custom_val.Enabled = true;
                            btn_cal_lang.Enabled = true;
                            btn_can_paste_lang.Enabled = true;
                            cb_can_is_cust_baud_lang.ForeColor = lb_can_type_lang.ForeColor;

                            txt_can_auto_upload.Text = "0";
                            txt_can_auto_upload.Enabled = false;
                            gb_set_param_can_lang.Enabled = true;
                        }));
                        // 如果设备类型不等于CAN
                        if (UtilParam.DEV_TYPE != 2 && UtilParam.DEV_TYPE != 7)
                        {
                            // For non-CAN types the whole CAN group is disabled as well. The
                            // custom-rate box is given a gray background to match.
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_type.Enabled = false;
                                cmb_can_brs.Enabled = false;
                                cmb_arb_baud.Enabled = false;
                                cmb_data_baud.Enabled = false;
                                cmb_ff.Enabled = false;
                                cb_can_is_cust_baud_lang.Enabled = false;
                                txt_baud_custom_val.Enabled = false;
                                btn_cal_lang.Enabled = false;
                                btn_can_paste_lang.Enabled = false;
                                txt_can_auto_upload.Enabled = false;
                                cb_can_is_cust_baud_lang.BackColor = System.Drawing.Color.WhiteSmoke;
                                gb_set_param_can_lang.Enabled = false;
                            }));
                        }
                        // 设置设备型号
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The series text is written again with the same value as before. This
                            // leaves the display unchanged.
                            txt_series.Text = "ZALDETEC-DAM-" + model;
                            UtilParam.MODEL_ = "ZALDETEC-DAM-" + model;
                        }));

                        // 设置设备版本号
                        string date = FormatConvert.ByteToHexStr(mB_BOARD_CFG_Type_PT100.date, mB_BOARD_CFG_Type_PT100.date.Length);
                        // The software version text is the ASCII version field with zero bytes
                        // removed. The hex text of the date field follows it in brackets.
                        string soft_ver = System.Text.Encoding.ASCII.GetString(mB_BOARD_CFG_Type_PT100.soft_ver);
                        soft_ver = soft_ver.Replace("\0", "") + "(" + date + ")";
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_soft_ver.Text = soft_ver;
                        }));

                        // 设置固件型号 设置固件版本 20240616
                        string boot = System.Text.Encoding.ASCII.GetString(mB_BOARD_CFG_Type_PT100.boot_ver);
                        // The boot field is decoded the same way and shown in the firmware box
                        // with its zero bytes removed.
                        boot = boot.Replace("\0", "");
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            tb_firm_modelnumber.Text = boot;
                        }));

                        // 设置显示设备的序列号CPU_ID
                        string serial_str = "";
                        Serial_num num = new Serial_num();
                        Serial_num serial_num = new Serial_num();
                        // The serial text is the first cpu_id word, padded to 8 hex digits,
                        // followed by the hex sum of all cpu_id words. The uint sum wraps on
                        // overflow. printSn keeps this form in this branch even though the box is
                        // then overwritten below.
                        serial_num = num.Desserialize(mB_BOARD_CFG_Type_PT100.serial);
                        serial_str = serial_str == null ? "" : serial_str;
                        uint temp3 = 0;
                        for (int k = 0; k < (serial_num.cpu_id.Length); k++)
                        {
                            temp3 += serial_num.cpu_id[k];
                            if (k == 0)
                            {
                                // Worked case: cpu_id words 0x1234 and 0x10 give "00001234" for
                                // the first word and a sum of 0x1244. serial_str is therefore
                                // "000012341244".
                                serial_str += serial_num.cpu_id[k].ToString("X2").PadLeft(8, '0');
                            }
                        }
                        // The sum is formatted with at least two hex digits and is not padded to
                        // eight. A small sum such as 5 adds just "05".
                        serial_str += temp3.ToString("X2");
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // This sum-form text shows only briefly. The box is overwritten with
                            // the reordered hex text a few steps later in the same branch.
                            txt_serinum.Text = serial_str;
                        }));
                        // 20240618 设置打印的序列号
                        UtilParam.printSn = serial_str;

                        // 设置显示设备的序列号CPU_ID 20240605
                        byte[] bytes = new byte[12];
                        // Only the first 12 serial bytes are used. The serial field must hold at
                        // least 12 bytes, or the copy throws into the outer catch and the read
                        // returns 0.
                        for (int i = 0; i < 12; i++)
                        {
                            bytes[i] = mB_BOARD_CFG_Type_PT100.serial[i];
                        }
                        // The 12 serial bytes are reversed within each 4-byte group before being
                        // shown as hex. For example, bytes 00 01 02 03 become 03 02 01 00 in the
                        // text. The groups themselves keep their order.
                        byte[] cpu_id = new byte[12];
                        cpu_id[0] = bytes[3];
                        cpu_id[1] = bytes[2];
                        cpu_id[2] = bytes[1];
                        cpu_id[3] = bytes[0];
                        cpu_id[4] = bytes[7];
                        cpu_id[5] = bytes[6];
                        cpu_id[6] = bytes[5];
                        cpu_id[7] = bytes[4];
                        cpu_id[8] = bytes[11];
                        cpu_id[9] = bytes[10];
                        cpu_id[10] = bytes[9];
                        cpu_id[11] = bytes[8];
                        // ByteToHexStr turns the 12 reordered bytes into the text that finally
                        // stays in the serial box.
                        string cpu_id_str = FormatConvert.ByteToHexStr(cpu_id, cpu_id.Length);
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // This one Invoke replaces the sum-form serial with the reordered hex.
                            // It also fills the device address, upload interval, baud rate and
                            // data bits from the PT100 layout.
                            txt_serinum.Text = cpu_id_str;

                            // 设置设备参数
                            tx_slave_set.Text = mB_BOARD_CFG_Type_PT100.addr + "";
                            // The report timer is shown as stored, with no unit conversion
                            // applied.
                            txt_auto_upload.Text = mB_BOARD_CFG_Type_PT100.report_timer + "";
                            // uart_baud is stored in units of 100 baud, so a stored 96 is shown as
                            // 9600.
                            com_baudrate_set.Text = (mB_BOARD_CFG_Type_PT100.uart_baud * 100) + "";
                            cm_databit_set.Text = mB_BOARD_CFG_Type_PT100.databits + "";
                        }));

                        int parity = 0;
                        parity = mB_BOARD_CFG_Type_PT100.parity;
                        // Only the three parity codes in PARRITY_ARR are accepted, giving indices
                        // 0 to 2. Any other code stops the read with 0 after a short pause so the
                        // status line stays visible. By that point, some fields have already been
                        // updated.
                        if (parity == UtilParam.PARRITY_ARR[0])
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // The combo index follows the order of PARRITY_ARR, so the items
                                // in cm_p_set must be listed in that same order.
                                cm_p_set.SelectedIndex = 0;
                            }));

                        }
                        else if (parity == UtilParam.PARRITY_ARR[1])
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_p_set.SelectedIndex = 1;
                            }));

                        }
                        else if (parity == UtilParam.PARRITY_ARR[2])
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_p_set.SelectedIndex = 2;

                            }));

                        }
                        else
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_parity_error"), System.Drawing.Color.Red);
                            Thread.Sleep(500);
                            return 0;
                        }

                        int stopbits = 0;
                        stopbits = mB_BOARD_CFG_Type_PT100.stopbits;
                        // Stop-bit codes 1, 2 and 3 map to list indices 0, 1 and 2. Any other code
                        // stops the read with 0.
                        if (stopbits == 1)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // Stop-bit index 0 goes with code 1. cm_stopbit_set must hold at
                                // least three items for code 3 to be shown.
                                cm_stopbit_set.SelectedIndex = 0;
                            }));

                        }
                        else if (stopbits == 2)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_stopbit_set.SelectedIndex = 1;

                            }));

                        }
                        else if (stopbits == 3)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_stopbit_set.SelectedIndex = 2;
                            }));

                        }
                        else
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_stopbit_error"), System.Drawing.Color.Red);
                            Thread.Sleep(500);
                            return 0;
                        }

                        // The CAN enable and disable pair runs a second time here with the same
                        // DEV_TYPE, so its outcome matches the first pass. This pass does not
                        // touch the CAN group box or the upload interval.
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            p_can_set.Enabled = true;
                            cmb_can_type.Enabled = true;
                            cmb_can_brs.Enabled = true;
                            cmb_arb_baud.Enabled = true;
                            cmb_data_baud.Enabled = true;
                            cmb_ff.Enabled = true;
                            cb_can_is_cust_baud_lang.Enabled = true;
                            txt_baud_custom_val.Enabled = true;
                            btn_cal_lang.Enabled = true;
                            btn_can_paste_lang.Enabled = true;
                            cb_can_is_cust_baud_lang.ForeColor = lb_can_type_lang.ForeColor;
                        }));
                        // 如果设备类型不等于CAN
                        if (UtilParam.DEV_TYPE != 2 && UtilParam.DEV_TYPE != 7)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_type.Enabled = false;
                                cmb_can_brs.Enabled = false;
                                cmb_arb_baud.Enabled = false;
                                cmb_data_baud.Enabled = false;
                                cmb_ff.Enabled = false;
                                cb_can_is_cust_baud_lang.Enabled = false;
                                txt_baud_custom_val.Enabled = false;
                                btn_cal_lang.Enabled = false;
                                btn_can_paste_lang.Enabled = false;
                                cb_can_is_cust_baud_lang.BackColor = System.Drawing.Color.WhiteSmoke;
                            }));
                        }

                        // The detailed CAN settings are read only for device types 2 and 7. Other
                        // types leave the CAN combos at their current selections, disabled.
                        if (UtilParam.DEV_TYPE == 2 || UtilParam.DEV_TYPE == 7)
                        {
                            int can_type = 0;
                            can_type = mB_BOARD_CFG_Type_PT100.can_type;
                            // can_type, brs and self_flag accept only 0 or 1. Anything larger is
                            // shown as 0, so the combo index stays valid.
                            if (can_type >= 2)
                            {
                                can_type = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // The clamp above keeps the index at 0 or 1, so cmb_can_type needs
                                // only two items.
                                cmb_can_type.SelectedIndex = can_type;
                            }));

                            int brs = 0;
                            brs = mB_BOARD_CFG_Type_PT100.brs;
                            if (brs >= 2)
                            {
                                brs = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_brs.SelectedIndex = brs;
                            }));

                            int self_flag = 0;
                            self_flag = mB_BOARD_CFG_Type_PT100.self_flag;
                            if (self_flag >= 2)
                            {
                                self_flag = 0;
                            }
                            // A self_flag of 1 checks the custom-rate box, and 0 clears it. The
                            // flag is also tested again further down to decide whether the custom
                            // rate text is written.
                            if (self_flag == 0)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cb_can_is_cust_baud_lang.Checked = false;
                                }));

                            }
                            else if (self_flag == 1)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cb_can_is_cust_baud_lang.Checked = true;
                                }));

                            }
                            else
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cb_can_is_cust_baud_lang.Checked = false;
                                }));
                            }
                            // The cast keeps only the low eight bits of arbit_data. Both the
                            // arbitration and data-phase rate indices are taken from that one
                            // byte.
                            byte arbit_data = (byte)mB_BOARD_CFG_Type_PT100.arbit_data;
                            byte temp = 0;
                            // The arbitration rate index is carried in the upper four flag bits of
                            // arbit_data and is gathered into a small number. The data-phase index
                            // comes from the lower four bits, just below. Reading it through
                            // ToUInt16 with a zero high byte leaves the value unchanged. An index
                            // above 14 falls back to 0, so SelectedIndex never goes past the list.
                            temp = Util.set_bit(temp, 1, ((arbit_data & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? 1 : 0) == 1);
                            temp = Util.set_bit(temp, 2, ((arbit_data & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? 1 : 0) == 1);
                            temp = Util.set_bit(temp, 3, ((arbit_data & UtilParam.BIT_GET[6]) == UtilParam.BIT_GET[6] ? 1 : 0) == 1);
                            temp = Util.set_bit(temp, 4, ((arbit_data & UtilParam.BIT_GET[7]) == UtilParam.BIT_GET[7] ? 1 : 0) == 1);
                            byte[] temp_byte = new byte[2];
                            temp_byte[0] = temp;

                            int sel_arb_baud = BitConverter.ToUInt16(temp_byte, 0);
                            // cmb_arb_baud must hold at least 15 entries for index 14 to be
                            // selectable. Four bits can reach 15, which is the only value that
                            // falls back to 0 here.
                            if (sel_arb_baud > 14)
                            {
                                sel_arb_baud = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_arb_baud.SelectedIndex = sel_arb_baud;
                            }));


                            byte data_arus = 0;
                            temp_byte = new byte[2];
                            // The data-phase rate index is taken from the lower four flag bits of
                            // arbit_data. Any index not covered by DATA_BAUD_INT_ARR falls back to
                            // entry 0.
                            data_arus = Util.set_bit(data_arus, 1, ((arbit_data & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? 1 : 0) == 1);
                            data_arus = Util.set_bit(data_arus, 2, ((arbit_data & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? 1 : 0) == 1);
                            data_arus = Util.set_bit(data_arus, 3, ((arbit_data & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? 1 : 0) == 1);
                            data_arus = Util.set_bit(data_arus, 4, ((arbit_data & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? 1 : 0) == 1);
                            temp_byte[0] = data_arus;
                            int sel_data_baud = BitConverter.ToUInt16(temp_byte, 0);
                            // Unlike the arbitration limit, this limit is the length of
                            // DATA_BAUD_INT_ARR. cmb_data_baud must therefore hold at least as
                            // many entries as that array.
                            if (sel_data_baud >= UtilParam.DATA_BAUD_INT_ARR.Length)
                            {
                                sel_data_baud = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_data_baud.SelectedIndex = sel_data_baud;
                            }));

                            // The device stores SJW, TSEG1 and TSEG2 one less than their real
                            // value, so each is raised by one before use. BRP is used as stored.
                            int arbit_SJW = mB_BOARD_CFG_Type_PT100.arbit_SJW;
                            arbit_SJW = arbit_SJW + 1;
                            int arbit_TSEG1 = mB_BOARD_CFG_Type_PT100.arbit_TSEG1;
                            arbit_TSEG1 = arbit_TSEG1 + 1;
                            int arbit_TSEG2 = mB_BOARD_CFG_Type_PT100.arbit_TSEG2;
                            arbit_TSEG2 = arbit_TSEG2 + 1;
                            int arbit_BRP;

                            // BRP is the clock divisor in the rate formula below. The division
                            // there is in double, so a stored 0 gives an infinite rate rather than
                            // an exception.
                            arbit_BRP = mB_BOARD_CFG_Type_PT100.arbit_BRP;

                            int data_SJW = mB_BOARD_CFG_Type_PT100.data_SJW;
                            data_SJW = data_SJW + 1;
                            int data_TSEG1 = mB_BOARD_CFG_Type_PT100.data_TSEG1;
                            data_TSEG1 = data_TSEG1 + 1;
                            int data_TSEG2 = mB_BOARD_CFG_Type_PT100.data_TSEG2;
                            data_TSEG2 = data_TSEG2 + 1;
                            int data_BRP;

                            data_BRP = mB_BOARD_CFG_Type_PT100.data_BRP;

                            // tempx carries SJW into the rate and sample-point formulas. It is
                            // reused for the data phase further down.
                            int tempx = 1;
                            tempx = arbit_SJW;

                            // The bit rate is the 60 MHz CAN clock divided by BRP and by the total
                            // quanta, SJW + TSEG1 + TSEG2, using the values already raised by one.
                            // The result is converted to kbps and rounded to one decimal. For
                            // example, BRP 3 with fields 1, 12 and 5 gives 60 000 000 / 3 / 18 = 1
                            // 111 111 bit/s, which is shown as 1111.1 kbps.
                            double rate_arb_temp = 60000000.0 / arbit_BRP / (tempx + arbit_TSEG1 + arbit_TSEG2);
                            // Dividing by 1 000 000 and then multiplying by 1000 is the same as
                            // dividing by 1000. The result is kbps, rounded to one decimal.
                            rate_arb_temp = Math.Round(rate_arb_temp / 1000000.0 * 1000, 1);

                            // The sample point is (SJW + TSEG1) / total quanta, as a percentage.
                            // It is rounded to two places and then to a whole number. For fields
                            // 1, 12 and 5 this is 13 / 18 = 72.2%, shown as 72.
                            double temp_perecent = Math.Round((tempx + arbit_TSEG1) / (double)(tempx + arbit_TSEG1 + arbit_TSEG2) * 100, 2);
                            // Math.Round uses banker's rounding by default. An exact 72.5 is shown
                            // as 72, and 73.5 as 74.
                            temp_perecent = Math.Round(temp_perecent, 0);

                            string cus = "";
                            byte[] arbit_SJW_array = FormatConvert.intToBytes(arbit_SJW);
                            byte[] arbit_BRP_array = FormatConvert.intToBytes(arbit_BRP);
                            // The low six bits of SJW are copied into the upper bits of the second
                            // byte of the BRP bytes. The byte order of intToBytes decides which
                            // BRP byte that is. The hex text in cus therefore packs SJW together
                            // with BRP, followed by TSEG1 and TSEG2, one byte each.
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 8, ((arbit_SJW_array[0] & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 7, ((arbit_SJW_array[0] & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 6, ((arbit_SJW_array[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 5, ((arbit_SJW_array[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 4, ((arbit_SJW_array[0] & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 3, ((arbit_SJW_array[0] & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? 1 : 0) == 1);
                            // ByteToHexStr with a length of 1 converts only the first byte of the
                            // array. PadLeft keeps it at two hex characters.
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array, 1).PadLeft(2, '0');
                            byte[] arbit_BRP_array_temp = new byte[1];
                            arbit_BRP_array_temp[0] = arbit_BRP_array[1];
                            // The second BRP byte, which now carries the SJW bits, is wrapped in
                            // its own one-byte array. This lets the same one-byte conversion be
                            // reused.
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array_temp, 1).PadLeft(2, '0');
                            arbit_BRP_array = FormatConvert.intToBytes(arbit_TSEG1);
                            // For TSEG1 and TSEG2, only the first byte of each intToBytes array
                            // enters the text, as one pair of hex digits each.
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array, 1).PadLeft(2, '0');

                            arbit_BRP_array = FormatConvert.intToBytes(arbit_TSEG2);
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array, 1).PadLeft(2, '0');

                            // The data-phase text is built exactly like the arbitration text. The
                            // SJW bits are merged into the second BRP byte, and TSEG1 and TSEG2
                            // follow.
                            string cus_ = "";
                            byte[] data_SJW_array = FormatConvert.intToBytes(data_SJW);
                            byte[] data_BRP_array = FormatConvert.intToBytes(data_BRP);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 8, ((data_SJW_array[0] & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 7, ((data_SJW_array[0] & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 6, ((data_SJW_array[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 5, ((data_SJW_array[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 4, ((data_SJW_array[0] & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 3, ((data_SJW_array[0] & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? 1 : 0) == 1);
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array, 1).PadLeft(2, '0');

                            byte[] data_BRP_array_temp = new byte[1];
                            data_BRP_array_temp[0] = data_BRP_array[1];
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array_temp, 1).PadLeft(2, '0');
                            data_BRP_array = FormatConvert.intToBytes(data_TSEG1);
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array, 1).PadLeft(2, '0');

                            data_BRP_array = FormatConvert.intToBytes(data_TSEG2);
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array, 1).PadLeft(2, '0');

                            // tempx now switches to the data-phase SJW. The arbitration results
                            // above were already computed, so they are not affected.
                            tempx = data_SJW;

                            // This is the same formula as the arbitration rate, using the
                            // data-phase BRP and quanta. A zero data BRP again gives an infinite
                            // value.
                            double rate_data_temp = 60000000.0 / data_BRP / (tempx + data_TSEG1 + data_TSEG2);
                            rate_data_temp = Math.Round(rate_data_temp / 1000000.0 * 1000, 1);

                            double temp_getpoint = Math.Round((tempx + data_TSEG1) / (double)(tempx + data_TSEG1 + data_TSEG2) * 100, 2);
                            temp_getpoint = Math.Round(temp_getpoint, 0);

                            // With the arbitration example above applied to both phases, u_v is
                            // "1111.1kbps(72%),1111.1kbps(72%),". The numbers are converted with
                            // the current culture, so the decimal separator can be a comma on some
                            // systems.
                            string u_v = rate_arb_temp + "kbps(" + temp_perecent + "%)," + rate_data_temp + "kbps(" + temp_getpoint + "%),";
                            // v is the raw parameter text: clock in MHz, then the arbitration
                            // bytes, then the data-phase bytes. It is shown in brackets after the
                            // readable rates only when the custom-rate flag is 1.
                            string v = 60 + "," + cus + "," + cus_;

                            // When the custom flag is 0, this branch leaves the custom-rate box as
                            // it was. Only the original-module branch clears the box before
                            // deciding.
                            if (self_flag == 1)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    txt_baud_custom_val.Text = u_v + "(" + v + ")";
                                }));
                            }

                            // Frame type values above 1 are shown as entry 0.
                            int frame_type = mB_BOARD_CFG_Type_PT100.frame_type;
                            if (frame_type > 1)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cmb_ff.SelectedIndex = 0;
                                }));

                            }
                            else
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cmb_ff.SelectedIndex = frame_type;
                                }));
                            }

                            // The change handlers are called directly so that dependent controls
                            // follow the values just set. Setting SelectedIndex or Checked to a
                            // value already held raises no event.
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // Null sender and arguments are passed, so both handlers must work
                                // without them. This call is made only on the CAN path.
                                cmb_can_type_SelectedIndexChanged(null, null);
                                cb_can_is_cust_baud_CheckedChanged(null, null);
                            }));
                        }
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The PT100 branch finishes by selecting tab index 2, so tabControl1
                            // must have at least three tabs.
                            tabControl1.SelectedIndex = 2;
                        }));
                    }
                    else if (UtilParam.is_new_pt100)
                    {
                        // The new-style branch enables every auto-upload field, unlike the PT100
                        // branch, which disables the address, count and type fields.
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            gb_auto_param_set_lang.Enabled = true;
                            txt_auto_upload.Enabled = true;
                            txt_auto_upload_start_addr.Enabled = true;
                            txt_auto_upload_cnt.Enabled = true;
                            txt_auto_upload_type.Enabled = true;
                        }));

                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_out_min_val.Enabled = false;
                        }));

                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The filter button and panel start enabled here. The channel-count
                            // check further down disables the button and hides the panel again
                            // when CHL_QTY is 0.
                            btn_bipolar_param_set_lang.Enabled = true;
                            p_bipolar_filter_set.Visible = true;
                            try
                            {
                                if (bipolar_Filter_Frm != null || !bipolar_Filter_Frm.IsDisposed)
                                {
                                    bipolar_Filter_Frm.Close();
                                }
                            }
                            catch (Exception)
                            {

                            }

                        }));

                        // New-style modules also report no outputs in this code, so the no-output
                        // path below is the one taken.
                        UtilParam.OUT_CHL_QTY = 0;

                        // 设置输出信道数量
                        if (UtilParam.OUT_CHL_QTY == 0)
                        {

                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_auto_param_set.Enabled = true;
                                btn_set_out_lang.Visible = false;
                                lb_out_non_exsit.Text = LocalizationManager.GetString("form1_未检测到输出模块_1420ed_lang");
                                lb_out_non_exsit.ForeColor = System.Drawing.Color.Gray;
                                lb_out_non_exsit.Location = new System.Drawing.Point(401, 60);
                                lb_out_non_exsit.Visible = true;
                            }));
                        }

                        // 设置输入信道数量
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The general input label is shown as not detected, because this
                            // branch shows its channels through the PT100 channel panels.
                            lb_input_non_exsit.Visible = true;
                            lb_input_non_exsit.Text = LocalizationManager.GetString("form1_未检测到输入模块_c2495c_lang");
                            lb_input_non_exsit.ForeColor = System.Drawing.Color.Gray;
                            lb_input_non_exsit.Location = new System.Drawing.Point(401, 60);
                        }));
                        // 如果输入信道为0
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            lb_pt100_non_exsit.Visible = false;
                        }));

                        for (int i = 0; i < UtilParam.MAX_CHL_VAL; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // As in the PT100 branch, all general channel entries are hidden.
                                // The arrays must hold at least MAX_CHL_VAL controls.
                                lb_p_thead_arr[i].Visible = false;
                                lb_p_temperature_arr[i].Visible = false;
                                lb_p_unit_arr[i].Visible = false;
                                temperature_arr[i].Visible = false;
                            }));
                        }
                        for (int i = 0; i < p_out_show_arr.Length; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_out_show_arr[i].Visible = false;
                            }));
                        }

                        for (int i = 0; i < pt_100_show_chl_arr.Length; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                pt_100_show_chl_arr[i].Visible = false;
                            }));
                        }


                        // DEVICE_TYPE 1 is shared with the PT100 branch. Unlike that branch, model
                        // here is the string from the general layout and is not parsed again.
                        UtilParam.DEVICE_TYPE = 1;
                        // PT100 20240307添加
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // This first series text carries the longer prefix. It is replaced
                            // with the shorter prefix later in the branch.
                            txt_series.Text = "ZALDETEC-DAM-" + model;
                            UtilParam.MODEL_ = "ZALDETEC-DAM-" + model;
                        }));

                        char[] char_model = model.ToCharArray();

                        string chl_temp = "";
                        string dev_type_temp = "";
                        // In the new layout, index 7 holds the channel count as one hex-like digit
                        // and index 6 the device type. A model shorter than 8 characters leaves
                        // CHL_QTY and DEV_TYPE at their previous values.
                        if (char_model.Length >= 8)
                        {
                            chl_temp += char_model[7];
                            dev_type_temp += char_model[6];
                        }

                        // Worked case: if characters 6 and 7 of the model are '2' and 'C',
                        // DEV_TYPE becomes 2 and CHL_QTY becomes 12, and the CAN controls stay
                        // enabled.
                        if (!chl_temp.Equals(""))
                        {
                            // Letters A to E map to 10 to 14, but F maps to 16, not 15. Any other
                            // non-digit falls back to 8 channels.
                            if(chl_temp.Equals("A"))
                            {
                                UtilParam.CHL_QTY = 10;
                            }
                            else if(chl_temp.Equals("B"))
                            {
                                UtilParam.CHL_QTY = 11;
                            }
                            else if (chl_temp.Equals("C"))
                            {
                                UtilParam.CHL_QTY = 12;
                            }
                            else if (chl_temp.Equals("D"))
                            {
                                UtilParam.CHL_QTY = 13;
                            }
                            else if (chl_temp.Equals("E"))
                            {
                                UtilParam.CHL_QTY = 14;
                            }
                            else if (chl_temp.Equals("F"))
                            {
                                UtilParam.CHL_QTY = 16;
                            }
                            else
                            {
                                try
                                {
                                    // A single decimal digit parses to a value from 0 to 9. Any
                                    // other character, such as 'G', lands in the catch and gives
                                    // 8.
                                    UtilParam.CHL_QTY = Convert.ToInt32(chl_temp);
                                }
                                catch (Exception)
                                {
                                    UtilParam.CHL_QTY = 8;
                                }
                            }
                        }
                        if (UtilParam.CHL_QTY > 16)
                        {
                            UtilParam.CHL_QTY = 16;
                        }
                        for (int i = 0; i < UtilParam.MAX_CHL_VAL; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                            }));
                        }
                        // The first CHL_QTY PT100 channel panels are shown again after being
                        // hidden above.
                        for (int i = 0; i < UtilParam.CHL_QTY; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                //DAM-PT100 显示信道界面
                                pt_100_show_chl_arr[i].Visible = true;
                            }));
                        }
                        // A non-digit type character throws here, and the read ends with 0 through
                        // the outer catch.
                        if (!dev_type_temp.Equals("")) UtilParam.DEV_TYPE = Convert.ToInt32(dev_type_temp);

                        // Here the CAN upload interval is cleared to "0" but left enabled, unlike
                        // in the PT100 branch. The block below disables it for non-CAN types.
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            p_can_set.Enabled = true;
                            cmb_can_type.Enabled = true;
                            cmb_can_brs.Enabled = true;
                            cmb_arb_baud.Enabled = true;
                            cmb_data_baud.Enabled = true;
                            cmb_ff.Enabled = true;
                            cb_can_is_cust_baud_lang.Enabled = true;
                            txt_baud_custom_val.Enabled = true;
                            btn_cal_lang.Enabled = true;
                            btn_can_paste_lang.Enabled = true;
                            cb_can_is_cust_baud_lang.ForeColor = lb_can_type_lang.ForeColor;

                            txt_can_auto_upload.Text = "0";
                            txt_can_auto_upload.Enabled = true;
                            gb_set_param_can_lang.Enabled = true;
                        }));
                        // 如果设备类型不等于CAN
                        if (UtilParam.DEV_TYPE != 2 && UtilParam.DEV_TYPE != 7)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_type.Enabled = false;
                                cmb_can_brs.Enabled = false;
                                cmb_arb_baud.Enabled = false;
                                cmb_data_baud.Enabled = false;
                                cmb_ff.Enabled = false;
                                cb_can_is_cust_baud_lang.Enabled = false;
                                txt_baud_custom_val.Enabled = false;
                                btn_cal_lang.Enabled = false;
                                btn_can_paste_lang.Enabled = false;
                                txt_can_auto_upload.Enabled = false;
                                cb_can_is_cust_baud_lang.BackColor = System.Drawing.Color.WhiteSmoke;
                                gb_set_param_can_lang.Enabled = false;
                            }));
                        }

                        // All filter panels are hidden now and shown again up to CHL_QTY further
                        // down. This clears panels left from a device with more channels.
                        for (int i = 0; i < p_bipolar_filter_arr.Length; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_filter_arr[i].Visible = false;
                            }));
                        }

                        // 设置设备型号
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // This overwrites the series text set earlier in this branch, so the
                            // final display drops the "DAM-" part.
                            txt_series.Text = "ZALDETEC-" + model;
                            UtilParam.MODEL_ = "ZALDETEC-" + model;
                        }));

                        // 设置设备版本号
                        string date = FormatConvert.ByteToHexStr(mB_BOARD_CFG_Type.date, mB_BOARD_CFG_Type.date.Length);
                        // From here on, this branch reads the version, serial and settings from
                        // the general layout, not the PT100 one.
                        string soft_ver = System.Text.Encoding.ASCII.GetString(mB_BOARD_CFG_Type.soft_ver);
                        soft_ver = soft_ver.Replace("\0", "") + "(" + date + ")";
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_soft_ver.Text = soft_ver;
                        }));

                        // 设置固件型号 设置固件版本 20240616
                        string boot = System.Text.Encoding.ASCII.GetString(mB_BOARD_CFG_Type.boot_ver);
                        boot = boot.Replace("\0", "");
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            tb_firm_modelnumber.Text = boot;
                        }));

                        // 设置显示设备的序列号CPU_ID
                        string serial_str = "";
                        Serial_num num = new Serial_num();
                        Serial_num serial_num = new Serial_num();
                        serial_num = num.Desserialize(mB_BOARD_CFG_Type.serial);
                        serial_str = serial_str == null ? "" : serial_str;
                        uint temp3 = 0;
                        for (int k = 0; k < (serial_num.cpu_id.Length); k++)
                        {
                            temp3 += serial_num.cpu_id[k];
                            if (k == 0)
                            {
                                serial_str += serial_num.cpu_id[k].ToString("X2").PadLeft(8, '0');
                            }
                        }
                        // The serial text uses the same first-word-plus-sum form as the PT100
                        // branch. See the worked case given there.
                        serial_str += temp3.ToString("X2");
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_serinum.Text = serial_str;
                        }));
                        // 20240618 设置打印的序列号
                        UtilParam.printSn = serial_str;

                        // 设置显示设备的序列号CPU_ID 20240605
                        byte[] bytes = new byte[12];
                        for (int i = 0; i < 12; i++)
                        {
                            bytes[i] = mB_BOARD_CFG_Type.serial[i];
                        }
                        byte[] cpu_id = new byte[12];
                        cpu_id[0] = bytes[3];
                        cpu_id[1] = bytes[2];
                        cpu_id[2] = bytes[1];
                        cpu_id[3] = bytes[0];
                        cpu_id[4] = bytes[7];
                        cpu_id[5] = bytes[6];
                        cpu_id[6] = bytes[5];
                        cpu_id[7] = bytes[4];
                        cpu_id[8] = bytes[11];
                        cpu_id[9] = bytes[10];
                        cpu_id[10] = bytes[9];
                        cpu_id[11] = bytes[8];
                        // printSn keeps the sum-form text in this branch. Only the original-module
                        // branch replaces it with the reordered hex text.
                        string cpu_id_str = FormatConvert.ByteToHexStr(cpu_id, cpu_id.Length);
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_serinum.Text = cpu_id_str;

                            // 设置设备参数
                            tx_slave_set.Text = mB_BOARD_CFG_Type.addr + "";
                            txt_auto_upload.Text = mB_BOARD_CFG_Type.report_timer + "";
                            // uart_baud is shown multiplied by 100, as in the PT100 branch.
                            com_baudrate_set.Text = (mB_BOARD_CFG_Type.uart_baud * 100) + "";
                            cm_databit_set.Text = mB_BOARD_CFG_Type.databits + "";
                        }));
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The CAN upload interval is filled in here regardless of DEV_TYPE. In
                            // the original-module branch, it is filled in only for CAN types.
                            txt_can_auto_upload.Text = mB_BOARD_CFG_Type.can_report_timer + "";
                        }));

                        int parity = 0;
                        parity = mB_BOARD_CFG_Type.parity;
                        // The parity and stop-bit checks work as in the PT100 branch. An unknown
                        // code shows a red status, pauses half a second and returns 0, with
                        // earlier fields already updated.
                        if (parity == UtilParam.PARRITY_ARR[0])
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_p_set.SelectedIndex = 0;
                            }));
                        }
                        else if (parity == UtilParam.PARRITY_ARR[1])
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_p_set.SelectedIndex = 1;
                            }));
                        }
                        else if (parity == UtilParam.PARRITY_ARR[2])
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_p_set.SelectedIndex = 2;
                            }));
                        }
                        else
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_parity_error"), System.Drawing.Color.Red);
                            Thread.Sleep(500);
                            return 0;
                        }

                        int stopbits = 0;
                        stopbits = mB_BOARD_CFG_Type.stopbits;
                        if (stopbits == 1)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_stopbit_set.SelectedIndex = 0;
                            }));
                        }
                        else if (stopbits == 2)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_stopbit_set.SelectedIndex = 1;
                            }));
                        }
                        else if (stopbits == 3)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_stopbit_set.SelectedIndex = 2;
                            }));
                        }
                        else
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_stopbit_error"), System.Drawing.Color.Red);
                            Thread.Sleep(500);
                            return 0;
                        }

                        // The CAN controls are enabled again before the upload fields are filled.
                        // The non-CAN disable follows after the filter values are written.
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            p_can_set.Enabled = true;
                            cmb_can_type.Enabled = true;
                            cmb_can_brs.Enabled = true;
                            cmb_arb_baud.Enabled = true;
                            cmb_data_baud.Enabled = true;
                            cmb_ff.Enabled = true;
                            cb_can_is_cust_baud_lang.Enabled = true;
                            txt_baud_custom_val.Enabled = true;
                            btn_cal_lang.Enabled = true;
                            btn_can_paste_lang.Enabled = true;
                            cb_can_is_cust_baud_lang.ForeColor = lb_can_type_lang.ForeColor;
                        }));

                        // The auto-upload start address, count and type are stored as big-endian
                        // 16-bit pairs, high byte first. For example, 0x01 0x2C gives 300.
                        int auto_upload_start_addr = (mB_BOARD_CFG_Type.auto_upload_addr[0] << 8) + mB_BOARD_CFG_Type.auto_upload_addr[1];
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_auto_upload_start_addr.Text = auto_upload_start_addr + "";
                        }));

                        int auto_upload_cnt = (mB_BOARD_CFG_Type.auto_upload_cnt[0] << 8) + mB_BOARD_CFG_Type.auto_upload_cnt[1];
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_auto_upload_cnt.Text = auto_upload_cnt + "";
                        }));

                        // auto_upload_type is built like the address and count. An index at or
                        // past the item count falls back to 0. For example, type 5 with three
                        // items selects index 0.
                        int auto_upload_type = (mB_BOARD_CFG_Type.auto_upload_type[0] << 8) + mB_BOARD_CFG_Type.auto_upload_type[1];

                        // 按下标访问索引
                        if (auto_upload_type >= txt_auto_upload_type.Items.Count)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                txt_auto_upload_type.SelectedIndex = 0;
                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                txt_auto_upload_type.SelectedIndex = auto_upload_type;
                            }));

                            // 20240328添加
                            if (UtilParam.isDMDev)
                            {
                                // For DM devices, stored types 1 and 2 are shown swapped: stored 2
                                // selects item 1 and stored 1 selects item 2. This overrides the
                                // plain index set just above.
                                if (auto_upload_type == 2)
                                {
                                    this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                    {
                                        txt_auto_upload_type.SelectedIndex = 1;
                                    }));

                                }
                                else if (auto_upload_type == 1)
                                {
                                    this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                    {
                                        txt_auto_upload_type.SelectedIndex = 2;
                                    }));
                                }
                            }
                        }
                        // With no input channels, the filter button is disabled, its panel is
                        // hidden and any open filter window is closed. Otherwise the button is
                        // enabled.
                        if (UtilParam.CHL_QTY == 0)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                btn_bipolar_param_set_lang.Enabled = false;
                                p_bipolar_filter_set.Visible = false;
                                try
                                {
                                    if (bipolar_Filter_Frm != null || !bipolar_Filter_Frm.IsDisposed)
                                    {
                                        bipolar_Filter_Frm.Close();
                                    }
                                }
                                catch (Exception)
                                {

                                }

                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                btn_bipolar_param_set_lang.Enabled = true;

                            }));
                        }

                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            p_bipolar_all_val_set.Visible = true;
                        }));
                        // The first CHL_QTY filter panels are shown. p_bipolar_filter_arr must
                        // hold at least CHL_QTY entries, which can be up to 16.
                        for (int i = 0; i < UtilParam.CHL_QTY; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_filter_arr[i].Visible = true;
                            }));
                        }
                        // The position of the shared filter panel follows the channel count in
                        // steps of four. Counts of 13 and 14 fall into the last case, the same as
                        // 16.
                        if (UtilParam.CHL_QTY <= 4)
                        {
                            // Worked case: 3 channels give X 260, 6 give 510 and 12 give 760. The
                            // panel's Y position is kept in every case.
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_all_val_set.Location = new System.Drawing.Point(260, p_bipolar_all_val_set.Location.Y);
                            }));
                        }
                        else if (UtilParam.CHL_QTY <= 8)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_all_val_set.Location = new System.Drawing.Point(510, p_bipolar_all_val_set.Location.Y);
                            }));
                        }
                        else if (UtilParam.CHL_QTY <= 12)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_all_val_set.Location = new System.Drawing.Point(760, p_bipolar_all_val_set.Location.Y);
                            }));
                        }
                        else if (UtilParam.CHL_QTY == 16)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_all_val_set.Location = new System.Drawing.Point(1010, p_bipolar_all_val_set.Location.Y);
                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_all_val_set.Location = new System.Drawing.Point(1010, p_bipolar_all_val_set.Location.Y);
                            }));
                        }

                        // 写入双极性滤波数值 20240514添加
                        for (int i = 0; i < txt_bipolar_filter_val_arr.Length; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // Filter constants are stored in hundredths and shown with two
                                // decimals. For example, 150 is shown as "1.50". The loop covers
                                // every filter box, not just the active channels.
                                txt_bipolar_filter_val_arr[i].Text = ((double)mB_BOARD_CFG_Type.filter_input[i] / 100).ToString("F2");
                            }));
                        }
                        // 如果设备类型不等于CAN
                        if (UtilParam.DEV_TYPE != 2 && UtilParam.DEV_TYPE != 7)
                        {
                            // Non-CAN types get the CAN combos disabled after the filter values
                            // are written. This block leaves the group box and upload interval as
                            // they were set above.
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_type.Enabled = false;
                                cmb_can_brs.Enabled = false;
                                cmb_arb_baud.Enabled = false;
                                cmb_data_baud.Enabled = false;
                                cmb_ff.Enabled = false;
                                cb_can_is_cust_baud_lang.Enabled = false;
                                txt_baud_custom_val.Enabled = false;
                                btn_cal_lang.Enabled = false;
                                btn_can_paste_lang.Enabled = false;
                                cb_can_is_cust_baud_lang.BackColor = System.Drawing.Color.WhiteSmoke;
                            }));
                        }
                        // 如果设备类型等于CAN
                        if (UtilParam.DEV_TYPE == 2 || UtilParam.DEV_TYPE == 7)
                        {
                            // The CAN detail parsing follows the PT100 branch, reading the same
                            // fields from the general layout instead.
                            int can_type = 0;
                            can_type = mB_BOARD_CFG_Type.can_type;
                            if (can_type >= 2)
                            {
                                can_type = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_type.SelectedIndex = can_type;
                            }));

                            int brs = 0;
                            brs = mB_BOARD_CFG_Type.brs;
                            if (brs >= 2)
                            {
                                brs = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_brs.SelectedIndex = brs;
                            }));

                            int self_flag = 0;
                            self_flag = mB_BOARD_CFG_Type.self_flag;
                            if (self_flag >= 2)
                            {
                                self_flag = 0;
                            }
                            if (self_flag == 0)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cb_can_is_cust_baud_lang.Checked = false;
                                }));
                            }
                            else if (self_flag == 1)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cb_can_is_cust_baud_lang.Checked = true;
                                }));
                            }
                            else
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cb_can_is_cust_baud_lang.Checked = false;
                                }));
                            }
                            // As in the PT100 branch, only the low eight bits of arbit_data are
                            // used for both rate indices.
                            byte arbit_data = (byte)mB_BOARD_CFG_Type.arbit_data;
                            byte temp = 0;
                            temp = Util.set_bit(temp, 1, ((arbit_data & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? 1 : 0) == 1);
                            temp = Util.set_bit(temp, 2, ((arbit_data & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? 1 : 0) == 1);
                            temp = Util.set_bit(temp, 3, ((arbit_data & UtilParam.BIT_GET[6]) == UtilParam.BIT_GET[6] ? 1 : 0) == 1);
                            temp = Util.set_bit(temp, 4, ((arbit_data & UtilParam.BIT_GET[7]) == UtilParam.BIT_GET[7] ? 1 : 0) == 1);
                            byte[] temp_byte = new byte[2];
                            temp_byte[0] = temp;

                            int sel_arb_baud = BitConverter.ToUInt16(temp_byte, 0);
                            if (sel_arb_baud > 14)
                            {
                                sel_arb_baud = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_arb_baud.SelectedIndex = sel_arb_baud;
                            }));


                            byte data_arus = 0;
                            temp_byte = new byte[2];
                            data_arus = Util.set_bit(data_arus, 1, ((arbit_data & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? 1 : 0) == 1);
                            data_arus = Util.set_bit(data_arus, 2, ((arbit_data & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? 1 : 0) == 1);
                            data_arus = Util.set_bit(data_arus, 3, ((arbit_data & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? 1 : 0) == 1);
                            data_arus = Util.set_bit(data_arus, 4, ((arbit_data & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? 1 : 0) == 1);
                            temp_byte[0] = data_arus;
                            int sel_data_baud = BitConverter.ToUInt16(temp_byte, 0);
                            if (sel_data_baud >= UtilParam.DATA_BAUD_INT_ARR.Length)
                            {
                                sel_data_baud = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_data_baud.SelectedIndex = sel_data_baud;
                            }));

                            int arbit_SJW = mB_BOARD_CFG_Type.arbit_SJW;
                            arbit_SJW = arbit_SJW + 1;
                            int arbit_TSEG1 = mB_BOARD_CFG_Type.arbit_TSEG1;
                            arbit_TSEG1 = arbit_TSEG1 + 1;
                            int arbit_TSEG2 = mB_BOARD_CFG_Type.arbit_TSEG2;
                            arbit_TSEG2 = arbit_TSEG2 + 1;
                            int arbit_BRP;

                            arbit_BRP = mB_BOARD_CFG_Type.arbit_BRP;

                            int data_SJW = mB_BOARD_CFG_Type.data_SJW;
                            data_SJW = data_SJW + 1;
                            int data_TSEG1 = mB_BOARD_CFG_Type.data_TSEG1;
                            data_TSEG1 = data_TSEG1 + 1;
                            int data_TSEG2 = mB_BOARD_CFG_Type.data_TSEG2;
                            data_TSEG2 = data_TSEG2 + 1;
                            int data_BRP;

                            data_BRP = mB_BOARD_CFG_Type.data_BRP;

                            // CAN时钟60MHz
                            int can_clock = 60;
                            int temp_l = 1;

                            temp_l = arbit_SJW;

                            // can_clock * 1000000 is 60 000 000, which is within int range, before
                            // the conversion to double.
                            double rate_arb_temp = (double)(can_clock * 1000000) / (double)arbit_BRP / (temp_l + arbit_TSEG1 + arbit_TSEG2);
                            rate_arb_temp = Math.Round(rate_arb_temp / 1000000.0 * 1000, 1);

                            double temp_perecent = Math.Round((temp_l + arbit_TSEG1) / (double)(temp_l + arbit_TSEG1 + arbit_TSEG2) * 100, 2);
                            temp_perecent = Math.Round(temp_perecent, 0);

                            string cus = "";
                            byte[] arbit_SJW_array = FormatConvert.intToBytes(arbit_SJW);
                            byte[] arbit_BRP_array = FormatConvert.intToBytes(arbit_BRP);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 8, ((arbit_SJW_array[0] & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 7, ((arbit_SJW_array[0] & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 6, ((arbit_SJW_array[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 5, ((arbit_SJW_array[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 4, ((arbit_SJW_array[0] & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 3, ((arbit_SJW_array[0] & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? 1 : 0) == 1);
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array, 1).PadLeft(2, '0');
                            byte[] arbit_BRP_array_temp = new byte[1];
                            arbit_BRP_array_temp[0] = arbit_BRP_array[1];
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array_temp, 1).PadLeft(2, '0');
                            arbit_BRP_array = FormatConvert.intToBytes(arbit_TSEG1);
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array, 1).PadLeft(2, '0');

                            arbit_BRP_array = FormatConvert.intToBytes(arbit_TSEG2);
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array, 1).PadLeft(2, '0');

                            string cus_ = "";
                            byte[] data_SJW_array = FormatConvert.intToBytes(data_SJW);
                            byte[] data_BRP_array = FormatConvert.intToBytes(data_BRP);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 8, ((data_SJW_array[0] & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 7, ((data_SJW_array[0] & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 6, ((data_SJW_array[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 5, ((data_SJW_array[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 4, ((data_SJW_array[0] & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 3, ((data_SJW_array[0] & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? 1 : 0) == 1);
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array, 1).PadLeft(2, '0');

                            byte[] data_BRP_array_temp = new byte[1];
                            data_BRP_array_temp[0] = data_BRP_array[1];
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array_temp, 1).PadLeft(2, '0');
                            data_BRP_array = FormatConvert.intToBytes(data_TSEG1);
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array, 1).PadLeft(2, '0');

                            data_BRP_array = FormatConvert.intToBytes(data_TSEG2);
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array, 1).PadLeft(2, '0');

                            temp_l = data_SJW;

                            double rate_data_temp = (double)(can_clock * 1000000) / (double)data_BRP / (temp_l + data_TSEG1 + data_TSEG2);
                            rate_data_temp = Math.Round(rate_data_temp / 1000000.0 * 1000, 1);

                            double temp_getpoint = Math.Round((temp_l + data_TSEG1) / (double)(temp_l + data_TSEG1 + data_TSEG2) * 100, 2);
                            temp_getpoint = Math.Round(temp_getpoint, 0);

                            // The readable rate text and the raw parameter text are built as in
                            // the PT100 branch. They are shown only when the custom flag is 1.
                            string u_v = rate_arb_temp + "kbps(" + temp_perecent + "%)," + rate_data_temp + "kbps(" + temp_getpoint + "%),";
                            string v = 60 + "," + cus + "," + cus_;

                            if (self_flag == 1)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    txt_baud_custom_val.Text = u_v + "(" + v + ")";
                                }));
                            }

                            int frame_type = mB_BOARD_CFG_Type.frame_type;
                            if (frame_type > 1)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cmb_ff.SelectedIndex = 0;
                                }));

                            }
                            else
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cmb_ff.SelectedIndex = frame_type;
                                }));
                            }

                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_type_SelectedIndexChanged(null, null);
                                cb_can_is_cust_baud_CheckedChanged(null, null);
                            }));
                        }

                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // This branch also finishes its main settings by selecting tab index
                            // 2.
                            tabControl1.SelectedIndex = 2;
                        }));


                        // 热电偶模块
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The thermocouple button is hidden again before the flag test, so it
                            // is shown only for thermocouple modules.
                            btn_tcouple_operate_lang.Visible = false;
                            // Thermocouple modules move the reset and factory buttons up. They
                            // show their own operation button, placed by language because label
                            // widths differ, in place of the two reading buttons.
                            if (UtilParam.is_tcouple_dev)
                            {
                                // The baud update, reset and factory buttons keep their X
                                // positions and move to Y positions 66, 97 and 128.
                                update_baudrate_btn_lang.Location = new System.Drawing.Point(update_baudrate_btn_lang.Location.X, 66);
                                btn_reset_lang.Location = new System.Drawing.Point(btn_reset_lang.Location.X, 97);
                                btn_factory_lang.Location = new System.Drawing.Point(btn_factory_lang.Location.X, 128);

                                // 调整控件位置
                                if (LocalizationManager.langType == 1)
                                {
                                    // Language type 1 places the button at X 1207, and every other
                                    // language places it at X 1088, both at Y 246.
                                    btn_tcouple_operate_lang.Location = new System.Drawing.Point(1207, 246);
                                }
                                else
                                {
                                    btn_tcouple_operate_lang.Location = new System.Drawing.Point(1088, 246);
                                }

                                btn_tcouple_operate_lang.BringToFront();
                                btn_tcouple_operate_lang.Visible = true;
                                // The two reading buttons are hidden while the thermocouple button
                                // is shown. For other modules, this branch leaves their visibility
                                // as it was.
                                btn_get_ctr_lang.Visible = false;
                                btn_ai_get_hz_lang.Visible = false;
                            }
                        }));
                    }
                    else  // 原版模块
                    {
                        // The original-module branch keeps every auto-upload field enabled. It
                        // takes its channel counts, interface type, accuracy and ranges from fixed
                        // positions in the model text.
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            gb_auto_param_set_lang.Enabled = true;
                            txt_auto_upload.Enabled = true;
                            txt_auto_upload_start_addr.Enabled = true;
                            txt_auto_upload_cnt.Enabled = true;
                            txt_auto_upload_type.Enabled = true;
                        }));

                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // In this layout, the PT100 area shows a not-detected label and every
                            // PT100 channel panel is hidden.
                            lb_pt100_non_exsit.Visible = true;
                            lb_pt100_non_exsit.Text = LocalizationManager.GetString("form1_未检测到模块_d200c7_lang");
                            lb_pt100_non_exsit.ForeColor = System.Drawing.Color.Gray;
                            lb_pt100_non_exsit.Location = new System.Drawing.Point(401, 60);
                        }));
                        // DAM-PT100 显示信道界面
                        for (int i = 0; i < pt_100_show_chl_arr.Length; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                pt_100_show_chl_arr[i].Visible = false;
                            }));
                        }

                        // 20240424添加
                        for (int i = 0; i < p_bipolar_filter_arr.Length; ++i)
                        {
                            // Filter panels are hidden here and shown again up to CHL_QTY once the
                            // input count is known.
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_filter_arr[i].Visible = false;
                            }));
                        }

                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            p_auto_param_set.Enabled = true;
                        }));

                        // 设置设备型号
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // Original modules use the shorter series prefix.
                            txt_series.Text = "ZALDETEC-" + model;
                            UtilParam.MODEL_ = "ZALDETEC-" + model;
                        }));

                        // For ISO models the end index is the last dash position; otherwise it is
                        // the whole length. Either way it must exceed 10, because the range bytes
                        // are read from model_arr starting at index 10.
                        int end_index = 0;
                        // Worked case: for "XYZ-58123-10V", end_index is 13, the full length. For
                        // "XYZ-58123-10V-ISO", end_index is also 13, the position of the last
                        // dash. A model of ten or fewer characters fails the check below.
                        if (model.IndexOf("ISO") != -1)
                        {
                            end_index = model.LastIndexOf('-');
                        }
                        else
                        {
                            end_index = model.Length;
                        }
                        // The model must have at least three dash-separated parts. The length of
                        // the third part sets how many range bytes are copied from index 10. Those
                        // bytes must still lie within model_arr, which ends just after the first
                        // zero byte.
                        string[] array_re = model.Split(new char[] { '-' });
                        // For "XYZ-58123-10V", the split gives "XYZ", "58123" and "10V". range_len
                        // is 3, so the range bytes are model_arr indices 10 to 12, which spell
                        // "10V".
                        if (array_re.Length < 3)
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_range_value_error"), System.Drawing.Color.Red);
                            // Returning here shows the red status line, and leaves the controls
                            // already set at the start of this branch with their new values.
                            return 0;
                        }
                        int range_len = array_re[2].Length;
                        if (!(end_index > 10))
                        {
                            write_lb_status_delegate(LocalizationManager.GetString("lb_status_range_value_error"), System.Drawing.Color.Red);
                            return 0;
                        }
                        byte[] byte_range = new byte[range_len];

                        for (int i = 0; i < (byte_range.Length); ++i)
                        {
                            byte_range[i] = model_arr[10 + i];
                        }
                        // An end_index above 10 means the model has at least 11 characters, so
                        // index 7, used below, exists.
                        char[] char_model = model.ToCharArray();
                        // 20231105添加 精度字符6改为4、5改为3，防止匹配不上
                        if (char_model[7] == '6')
                        {
                            // The two checks run in order. A '6' becomes '4' and is not mapped
                            // again, and a '5' becomes '3'. A '6' therefore ends up as accuracy
                            // "4" and marks a DM device.
                            char_model[7] = '4';
                        }
                        if(char_model[7] == '5')
                        {
                            char_model[7] = '3';
                        }
                        // 对应型号 量程 模块 通道号 设备类型 精度
                        string chl_temp = "";
                        string out_chl_temp = "";
                        string dev_type_temp = "";
                        string model_temp = "";
                        // Zero bytes in the copied range are skipped rather than ending the text.
                        for (int i = 0; i < (byte_range.Length); ++i)
                        {
                            if (byte_range[i] != 0)
                            {
                                model_temp += ((char)byte_range[i]).ToString();
                            }
                        }
                        string acc_temp = "";
                        // The original layout needs at least 12 characters. Index 4 is the
                        // interface type, 5 the input channel count, 6 the output channel count
                        // and 7 the accuracy. A shorter model leaves these empty and isDMDev
                        // false.
                        if (char_model.Length >= 12)
                        {
                            // For "XYZ-58123-10V", this gives interface '5', 8 inputs, 1 output
                            // and accuracy "2", so isDMDev stays false.
                            chl_temp += char_model[5];
                            out_chl_temp += char_model[6];
                            dev_type_temp += char_model[4];
                            acc_temp += char_model[7];

                            // 20240328添加
                            UtilParam.isDMDev = false;
                            if (acc_temp.Equals("4"))
                            {
                                UtilParam.isDMDev = true;
                            }
                        }
                        // 20240530添加
                        if (DMChangeKVal.keyValuePairs.ContainsKey(model_temp) && UtilParam.isDMDev)
                        {
                            // The conversion factor is looked up by the range text and is used
                            // only for DM devices. Any other case stores 0 and writes a message to
                            // the console.
                            UtilParam.curDMChangeKVal = DMChangeKVal.keyValuePairs[model_temp];
                        }
                        else
                        {
                            UtilParam.curDMChangeKVal = 0;
                            Console.WriteLine(LocalizationManager.GetString("form1_未找到转换系数_b85804_lang"));
                        }
                        // 20240710添加
                        if (DMChangeKVal.keyValuePairs_32.ContainsKey(model_temp) && UtilParam.isDMDev)
                        {
                            // A second table, keyed the same way, supplies the factor stored in
                            // curDMChangeKVal_32, with the same fallback to 0.
                            UtilParam.curDMChangeKVal_32 = DMChangeKVal.keyValuePairs_32[model_temp];
                        }
                        else
                        {
                            UtilParam.curDMChangeKVal_32 = 0;
                            Console.WriteLine(LocalizationManager.GetString("form1_未找到转换系数_b85804_lang"));
                        }

                        // 设置获取方式指令 20240617
                        set_cmb_getMethod();
                        // 设置输出信道数量
                        UtilParam.OUT_CHL_QTY = 0;
                        // Output channels use the same letter table as inputs. 'C' maps to 12, and
                        // a digit such as '1' parses to 1.
                        if (!out_chl_temp.Equals(""))
                        {
                            if (out_chl_temp.Equals("A"))
                            {
                                UtilParam.OUT_CHL_QTY = 10;
                            }
                            else if (out_chl_temp.Equals("B"))
                            {
                                UtilParam.OUT_CHL_QTY = 11;
                            }
                            else if (out_chl_temp.Equals("C"))
                            {
                                UtilParam.OUT_CHL_QTY = 12;
                            }
                            else if (out_chl_temp.Equals("D"))
                            {
                                UtilParam.OUT_CHL_QTY = 13;
                            }
                            else if (out_chl_temp.Equals("E"))
                            {
                                UtilParam.OUT_CHL_QTY = 14;
                            }
                            else if (out_chl_temp.Equals("F"))
                            {
                                UtilParam.OUT_CHL_QTY = 16;
                            }
                            else
                            {
                                try
                                {
                                    // Output count parsing uses an unsigned conversion. A minus
                                    // sign or any other non-digit gives the default of 8.
                                    UtilParam.OUT_CHL_QTY = Convert.ToUInt16(out_chl_temp);
                                }
                                catch (Exception)
                                {
                                    UtilParam.OUT_CHL_QTY = 8;
                                }
                            }
                        }
                        if (UtilParam.OUT_CHL_QTY > 16)
                        {
                            UtilParam.OUT_CHL_QTY = 16;
                        }

                        // 根据输出信道数量调整面板和控件的位置、是否可见
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // All output panels are hidden first, then only the first OUT_CHL_QTY
                            // are shown. This keeps stale panels from a module with more outputs
                            // from staying visible. OUT_CHL_QTY is at most 16, so p_out_show_arr
                            // must hold at least that many.
                            for (int i = 0; i < p_out_show_arr.Length; ++i)
                            {
                                p_out_show_arr[i].Visible = false;
                            }
                            for (int i = 0; i < UtilParam.OUT_CHL_QTY; ++i)
                            {
                                p_out_show_arr[i].Visible = true;
                            }

                            // Worked case: 1 output puts the set button at X 290, 6 outputs at 570
                            // and 16 at 1140. Counts of 13 or 14 fall to the last case, at 1100.
                            if (UtilParam.OUT_CHL_QTY <= 4)
                            {
                                btn_set_out_lang.Location = new System.Drawing.Point(290, btn_set_out_lang.Location.Y);
                            }
                            else if (UtilParam.OUT_CHL_QTY <= 8)
                            {
                                btn_set_out_lang.Location = new System.Drawing.Point(570, btn_set_out_lang.Location.Y);
                            }
                            else if (UtilParam.OUT_CHL_QTY <= 12)
                            {
                                btn_set_out_lang.Location = new System.Drawing.Point(860, btn_set_out_lang.Location.Y);
                            }
                            else if (UtilParam.OUT_CHL_QTY == 16)
                            {
                                btn_set_out_lang.Location = new System.Drawing.Point(1140, btn_set_out_lang.Location.Y);
                            }
                            else
                            {
                                btn_set_out_lang.Location = new System.Drawing.Point(1100, btn_set_out_lang.Location.Y);
                            }
                        }));

                        // 设置输出信道数量
                        if (UtilParam.OUT_CHL_QTY == 0)
                        {

                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                btn_set_out_lang.Visible = false;
                                // With no outputs, the set button is hidden and the gray label is
                                // shown. Otherwise, the button returns and the label is cleared
                                // and hidden.
                                lb_out_non_exsit.Text = LocalizationManager.GetString("form1_未检测到输出模块_545dff_lang");
                                lb_out_non_exsit.ForeColor = System.Drawing.Color.Gray;
                                lb_out_non_exsit.Location = new System.Drawing.Point(401, 60);
                                lb_out_non_exsit.Visible = true;
                            }));

                        }
                        else
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                btn_set_out_lang.Visible = true;
                                lb_out_non_exsit.Text = "";
                                lb_out_non_exsit.Visible = false;
                            }));
                        }

                        // 设置输入信道数量
                        if (!chl_temp.Equals(""))
                        {
                            // The input count uses the same letter table. A '8' gives 8, and an
                            // 'A' gives 10.
                            if (chl_temp.Equals("A"))
                            {
                                UtilParam.CHL_QTY = 10;
                            }
                            else if (chl_temp.Equals("B"))
                            {
                                UtilParam.CHL_QTY = 11;
                            }
                            else if (chl_temp.Equals("C"))
                            {
                                UtilParam.CHL_QTY = 12;
                            }
                            else if (chl_temp.Equals("D"))
                            {
                                UtilParam.CHL_QTY = 13;
                            }
                            else if (chl_temp.Equals("E"))
                            {
                                UtilParam.CHL_QTY = 14;
                            }
                            else if (chl_temp.Equals("F"))
                            {
                                UtilParam.CHL_QTY = 16;
                            }
                            else
                            {
                                try
                                {
                                    UtilParam.CHL_QTY = Convert.ToInt32(chl_temp);
                                }
                                catch (Exception)
                                {
                                    UtilParam.CHL_QTY = 8;
                                }
                            }
                        }
                        if (UtilParam.CHL_QTY > 16)
                        {
                            UtilParam.CHL_QTY = 16;
                        }
                        // 如果输入信道为0
                        if (UtilParam.CHL_QTY == 0)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // Zero inputs show the not-detected label at the fixed point. Any
                                // other count hides and clears it.
                                lb_input_non_exsit.Visible = true;
                                lb_input_non_exsit.Text = LocalizationManager.GetString("form1_未检测到输入模块_1d78e1_lang");
                                lb_input_non_exsit.ForeColor = System.Drawing.Color.Gray;
                                lb_input_non_exsit.Location = new System.Drawing.Point(401, 60);
                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                lb_input_non_exsit.Visible = false;
                                lb_input_non_exsit.Text = "";
                            }));
                        }

                        // 设置设备类型 1:RS485 2:CAN 3:RS232
                        if (!dev_type_temp.Equals(""))
                        {
                            // Worked case: interface '5' gives DEV_TYPE 1, '6' gives 3 and '7'
                            // gives 2. Any other character leaves DEV_TYPE from an earlier read,
                            // and that value then decides the CAN controls below.
                            if (dev_type_temp.Equals("5"))
                            {
                                UtilParam.DEV_TYPE = 1;  // 串口485
                            }
                            else if (dev_type_temp.Equals("6"))
                            {
                                UtilParam.DEV_TYPE = 3;  // 串口232
                            }
                            else if (dev_type_temp.Equals("7"))
                            {
                                UtilParam.DEV_TYPE = 2;  // CAN总线
                            }

                        }

                        // 设置输出信道类型 电压 电流 未知 通用
                        if (!model_temp.Equals(""))
                        {
                            // This substring test decides whether the range text is kept or shown
                            // as unknown. Because it matches single characters such as 5 or 7,
                            // almost any text containing those digits is kept.
                            if (model_temp.IndexOf("5") != -1 || model_temp.IndexOf("10") != -1 || model_temp.IndexOf("30") != -1 || model_temp.IndexOf("60") != -1 || model_temp.IndexOf("20") != -1 || model_temp.IndexOf("7") != -1 || model_temp.IndexOf("±5") != -1 || model_temp.IndexOf("±10") != -1 || model_temp.IndexOf("±30") != -1 || model_temp.IndexOf("±20") != -1 || model_temp.IndexOf("±0.5V") != -1 || model_temp.IndexOf("±1V") != -1 || model_temp.IndexOf("±5V") != -1 || model_temp.IndexOf("±10V") != -1 || model_temp.IndexOf("±30V") != -1 || model_temp.IndexOf("±60V") != -1 || model_temp.IndexOf("±10mA") != -1 || model_temp.IndexOf("±20mA") != -1 || model_temp.IndexOf("±5mA") != -1)
                            {
                                UtilParam.RANGE_DEV = model_temp;
                                UtilParam.RANGE_OUT_DEV = model_temp;
                                UtilParam.OLD_RANGE_DEV = model_temp;
                                UtilParam.OLD_RANGE_OUT_DEV = model_temp;
                            }
                            else
                            {
                                UtilParam.RANGE_DEV = LocalizationManager.GetString("unit_unknown_lang");
                                UtilParam.RANGE_OUT_DEV = LocalizationManager.GetString("unit_unknown_lang");
                                UtilParam.OLD_RANGE_DEV = LocalizationManager.GetString("unit_unknown_lang");
                                UtilParam.OLD_RANGE_OUT_DEV = LocalizationManager.GetString("unit_unknown_lang");
                            }

                            // model_temp is not empty here, so char_range[0] exists. The length-3
                            // checks below guard indices 1 and 2.
                            char[] char_range = model_temp.ToCharArray();
                            // 兼容旧版本量程 激励电压/电流：0表示5V/10mA；1：表示10V/16mA；2：表示20V/20mA 量程1、2为DM型号才有 程序不显示 20231107添加
                            UtilParam.OUT_TYPE_20mA = 0;
                            // A three-character range starting with 7 is the older coded form. The
                            // second character gives the input range and the third the output
                            // range, as the tables below show. Input code 4 has no input text, but
                            // it still counts as a voltage in the unit check.
                            if (char_range[0].Equals('7'))
                            {
                                if (model_temp.Length == 3)
                                {
                                    if (char_range[1].Equals('0'))
                                    {
                                        // Worked case: the range "705" gives an input text of "5V"
                                        // from the '0' and an output text of "20mA" from the '5'.
                                        UtilParam.RANGE_DEV = "5V";
                                    }
                                    else if (char_range[1].Equals('1'))
                                    {
                                        UtilParam.RANGE_DEV = "10V";
                                    }
                                    else if (char_range[1].Equals('3'))
                                    {
                                        UtilParam.RANGE_DEV = "30V";
                                    }
                                    else if (char_range[1].Equals('5'))
                                    {
                                        UtilParam.RANGE_DEV = "20mA";
                                    }
                                    else if (char_range[1].Equals('6'))
                                    {
                                        UtilParam.RANGE_DEV = "±5V";
                                    }
                                    else if (char_range[1].Equals('7'))
                                    {
                                        UtilParam.RANGE_DEV = "±10V";
                                    }
                                    else if (char_range[1].Equals('8'))
                                    {
                                        UtilParam.RANGE_DEV = "±30V";
                                    }
                                    else
                                    {
                                        UtilParam.RANGE_DEV = "";
                                    }
                                }
                                else
                                {
                                    // A range that starts with 7 but is not three characters long
                                    // gets empty input and output texts.
                                    UtilParam.RANGE_DEV = "";
                                }

                                if (model_temp.Length == 3)
                                {
                                    if (char_range[2].Equals('0'))
                                    {
                                        UtilParam.RANGE_OUT_DEV = "5V";
                                    }
                                    else if (char_range[2].Equals('1'))
                                    {
                                        UtilParam.RANGE_OUT_DEV = "10V";
                                    }
                                    else if (char_range[2].Equals('2'))
                                    {
                                        UtilParam.RANGE_OUT_DEV = "20V";
                                    }
                                    else if (char_range[2].Equals('5'))
                                    {
                                        UtilParam.RANGE_OUT_DEV = "20mA";
                                    }
                                    else if (char_range[2].Equals('6'))
                                    {
                                        UtilParam.RANGE_OUT_DEV = "±5V";
                                    }
                                    else if (char_range[2].Equals('7'))
                                    {
                                        UtilParam.RANGE_OUT_DEV = "±10V";
                                    }
                                    else if (char_range[2].Equals('8'))
                                    {
                                        UtilParam.RANGE_OUT_DEV = "±30V";
                                    }
                                    else if (char_range[2].Equals('9'))
                                    {
                                        UtilParam.RANGE_OUT_DEV = "±20V";
                                    }
                                    else
                                    {
                                        UtilParam.RANGE_OUT_DEV = "";
                                    }

                                }
                                else
                                {
                                    UtilParam.RANGE_OUT_DEV = "";
                                }

                                // The unit check uses OLD_RANGE_DEV, which still holds the raw
                                // coded text. RANGE_DEV has already been replaced by a readable
                                // value.
                                if (UtilParam.OLD_RANGE_DEV.Length == 3)
                                {
                                    // Input codes 0, 1, 3, 4, 6, 7 and 8 label every channel as
                                    // voltage in V. Code 5 labels them as current in mA, and any
                                    // other code as unknown with a blank unit.
                                    if (char_range[1].Equals('0') || char_range[1].Equals('1') || char_range[1].Equals('3') || char_range[1].Equals('4') || char_range[1].Equals('6') || char_range[1].Equals('7') || char_range[1].Equals('8'))
                                    {
                                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                        {
                                            for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                            {
                                                // The loops run up to lb_p_temperature_arr.Length
                                                // but also index lb_p_unit_arr, which must therefore
                                                // be at least as long.
                                                lb_p_temperature_arr[i].Text = LocalizationManager.GetString("unit_voltage_lang");
                                            }
                                            for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                            {
                                                lb_p_unit_arr[i].Text = "V";
                                            }
                                            // read_init_unit is set inside the UI-thread delegate.
                                            // The unknown case leaves it at its previous value.
                                            UtilParam.read_init_unit = "V";
                                        }));
                                    }
                                    else if (char_range[1].Equals('5'))
                                    {
                                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                        {
                                            for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                            {
                                                lb_p_temperature_arr[i].Text = LocalizationManager.GetString("unit_current_lang");
                                            }
                                            for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                            {
                                                lb_p_unit_arr[i].Text = "mA";
                                            }
                                            UtilParam.read_init_unit = "mA";
                                        }));
                                    }
                                    else
                                    {
                                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                        {
                                            for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                            {
                                                lb_p_temperature_arr[i].Text = LocalizationManager.GetString("unit_unknown_lang");
                                            }
                                            for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                            {
                                                lb_p_unit_arr[i].Text = " ";
                                            }
                                        }));
                                    }

                                    // Output code 5 is the only current output. It sets OUT_TYPE
                                    // to 1 and marks the 20 mA output, which later enables the
                                    // minimum output field.
                                    if (char_range[2].Equals('0') || char_range[2].Equals('1') || char_range[2].Equals('2') || char_range[2].Equals('6') || char_range[2].Equals('7') || char_range[2].Equals('8') || char_range[2].Equals('9'))
                                    {
                                        // Voltage output codes set OUT_TYPE to 0. The first item
                                        // of each output-mode combo is renamed, and combos on that
                                        // item have mA changed to V in their value texts.
                                        UtilParam.OUT_TYPE = 0;
                                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                        {
                                            for (int i = 0; i < cmb_out_mode_sel_arr.Length; ++i)
                                            {
                                                // Only combos whose selected index is 0 get their
                                                // text and value text changed. The others keep their
                                                // selection and text.
                                                cmb_out_mode_sel_arr[i].Items[0] = LocalizationManager.GetString("unit_voltage_lang");
                                                if (cmb_out_mode_sel_arr[i].SelectedIndex == 0)
                                                {
                                                    cmb_out_mode_sel_arr[i].Text = LocalizationManager.GetString("unit_voltage_lang");
                                                    txt_angly_out_arr[i].Text = txt_angly_out_arr[i].Text.Replace("mA", "V");
                                                }
                                            }
                                        }));
                                    }
                                    else if (char_range[2].Equals('5'))
                                    {
                                        UtilParam.OUT_TYPE_20mA = 1;
                                        UtilParam.OUT_TYPE = 1;
                                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                        {
                                            for (int i = 0; i < cmb_out_mode_sel_arr.Length; ++i)
                                            {
                                                cmb_out_mode_sel_arr[i].Items[0] = LocalizationManager.GetString("unit_current_lang");
                                                if (cmb_out_mode_sel_arr[i].SelectedIndex == 0)
                                                {
                                                    cmb_out_mode_sel_arr[i].Text = LocalizationManager.GetString("unit_current_lang");
                                                    txt_angly_out_arr[i].Text = txt_angly_out_arr[i].Text.Replace("V", "mA");
                                                }
                                            }
                                        }));
                                    }
                                    else
                                    {
                                        // An unrecognised output code also sets OUT_TYPE to 1, so
                                        // the later loop changes V to mA in the value texts.
                                        // OUT_TYPE_20mA stays 0, and the combos show unknown.
                                        UtilParam.OUT_TYPE = 1;
                                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                        {
                                            for (int i = 0; i < cmb_out_mode_sel_arr.Length; ++i)
                                            {
                                                cmb_out_mode_sel_arr[i].Items[0] = LocalizationManager.GetString("unit_unknown_lang");
                                                if (cmb_out_mode_sel_arr[i].SelectedIndex == 0)
                                                {
                                                    cmb_out_mode_sel_arr[i].Text = LocalizationManager.GetString("unit_unknown_lang");
                                                    txt_angly_out_arr[i].Text = "";
                                                }
                                            }
                                        }));
                                    }
                                }
                                else
                                {
                                    this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                    {
                                        for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                        {
                                            lb_p_temperature_arr[i].Text = LocalizationManager.GetString("unit_unknown_lang");
                                        }
                                        for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                        {
                                            lb_p_unit_arr[i].Text = " ";
                                        }
                                        // For a range that starts with 7 but is not three
                                        // characters long, the input units show as unknown and
                                        // OUT_TYPE is 2. Value texts lose both V and mA.
                                        UtilParam.OUT_TYPE = 2;

                                        for (int k = 0; k < cmb_out_mode_sel_arr.Length; ++k)
                                        {
                                            cmb_out_mode_sel_arr[k].Items[0] = LocalizationManager.GetString("unit_unknown_lang");
                                            if (cmb_out_mode_sel_arr[k].SelectedIndex == 0)
                                            {
                                                cmb_out_mode_sel_arr[k].Text = LocalizationManager.GetString("unit_unknown_lang");
                                                txt_angly_out_arr[k].Text = txt_angly_out_arr[k].Text.Replace("V", "").Replace("mA", "");
                                            }
                                        }
                                    }));
                                }
                            }
                            else if (model_temp.Equals("5V") || model_temp.Equals("10V") || model_temp.Equals("30V") || model_temp.Equals("60V") || model_temp.Equals("20V") || model_temp.Equals("±5V") || model_temp.Equals("±10V") || model_temp.Equals("±30V") || model_temp.Equals("±20V") || model_temp.IndexOf("±0.5V") != -1 || model_temp.IndexOf("±1V") != -1 || model_temp.IndexOf("±5V") != -1 || model_temp.IndexOf("±10V") != -1 || model_temp.IndexOf("±30V") != -1 || model_temp.IndexOf("±60V") != -1)
                            {
                                // Plain voltage ranges match by exact text or by a signed voltage
                                // substring. They set voltage units on every channel and OUT_TYPE
                                // 0.
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                    {
                                        lb_p_temperature_arr[i].Text = LocalizationManager.GetString("unit_voltage_lang");
                                    }
                                    for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                    {
                                        lb_p_unit_arr[i].Text = "V";
                                    }
                                    UtilParam.read_init_unit = "V";

                                    UtilParam.OUT_TYPE = 0;
                                    for (int k = 0; k < cmb_out_mode_sel_arr.Length; ++k)
                                    {
                                        cmb_out_mode_sel_arr[k].Items[0] = LocalizationManager.GetString("unit_voltage_lang");
                                        if (cmb_out_mode_sel_arr[k].SelectedIndex == 0)
                                        {
                                            cmb_out_mode_sel_arr[k].Text = LocalizationManager.GetString("unit_voltage_lang");
                                            txt_angly_out_arr[k].Text = txt_angly_out_arr[k].Text.Replace("mA", "V");
                                        }
                                    }
                                }));
                            }
                            else if (model_temp.IndexOf("20mA") != -1 && model_temp.IndexOf("±20mA") == -1)  // 特殊处理
                            {
                                // The text "20mA" without a sign counts as the unipolar current
                                // output. The "±20mA" test is needed because that text also
                                // contains "20mA". This case alone sets OUT_TYPE_20mA, which later
                                // enables the minimum output field.
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    UtilParam.read_init_unit = "mA";
                                    for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                    {
                                        lb_p_temperature_arr[i].Text = LocalizationManager.GetString("unit_current_lang");
                                    }
                                    for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                    {
                                        lb_p_unit_arr[i].Text = "mA";
                                    }
                                    UtilParam.OUT_TYPE = 1;
                                    UtilParam.OUT_TYPE_20mA = 1;
                                    for (int k = 0; k < cmb_out_mode_sel_arr.Length; ++k)
                                    {
                                        cmb_out_mode_sel_arr[k].Items[0] = LocalizationManager.GetString("unit_current_lang");
                                        if (cmb_out_mode_sel_arr[k].SelectedIndex == 0)
                                        {
                                            cmb_out_mode_sel_arr[k].Text = LocalizationManager.GetString("unit_current_lang");
                                            txt_angly_out_arr[k].Text = txt_angly_out_arr[k].Text.Replace("V", "mA");
                                        }
                                    }
                                }));

                            }
                            else if(model_temp.IndexOf("±10mA") != -1 || model_temp.IndexOf("±20mA") != -1 || model_temp.IndexOf("±5mA") != -1)
                            {
                                // Signed current ranges set mA units and OUT_TYPE 1 with the 20 mA
                                // flag cleared, so the minimum output field stays disabled.
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    UtilParam.read_init_unit = "mA";
                                    for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                    {
                                        lb_p_temperature_arr[i].Text = LocalizationManager.GetString("unit_current_lang");
                                    }
                                    for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                    {
                                        lb_p_unit_arr[i].Text = "mA";
                                    }
                                    UtilParam.OUT_TYPE = 1;
                                    UtilParam.OUT_TYPE_20mA = 0;
                                    for (int k = 0; k < cmb_out_mode_sel_arr.Length; ++k)
                                    {
                                        cmb_out_mode_sel_arr[k].Items[0] = LocalizationManager.GetString("unit_current_lang");
                                        if (cmb_out_mode_sel_arr[k].SelectedIndex == 0)
                                        {
                                            cmb_out_mode_sel_arr[k].Text = LocalizationManager.GetString("unit_current_lang");
                                            txt_angly_out_arr[k].Text = txt_angly_out_arr[k].Text.Replace("V", "mA");
                                        }
                                    }
                                }));
                            }

                            else
                            {
                                // Any other range text gives unknown units and OUT_TYPE 2. Value
                                // texts lose both V and mA.
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                    {
                                        lb_p_temperature_arr[i].Text = LocalizationManager.GetString("unit_unknown_lang");
                                    }
                                    for (int i = 0; i < lb_p_temperature_arr.Length; ++i)
                                    {
                                        lb_p_unit_arr[i].Text = " ";
                                    }
                                    UtilParam.OUT_TYPE = 2;
                                    for (int k = 0; k < cmb_out_mode_sel_arr.Length; ++k)
                                    {
                                        cmb_out_mode_sel_arr[k].Items[0] = LocalizationManager.GetString("unit_unknown_lang");
                                        if (cmb_out_mode_sel_arr[k].SelectedIndex == 0)
                                        {
                                            cmb_out_mode_sel_arr[k].Text = LocalizationManager.GetString("unit_unknown_lang");
                                            txt_angly_out_arr[k].Text = txt_angly_out_arr[k].Text.Replace("V", "").Replace("mA", "");
                                        }
                                    }
                                }));

                            }
                        }
                        // The numeric limits come from the raw range text. For coded ranges, the
                        // second character gives RANGE and the third gives RANGEOUT and
                        // RANGEOUT_MIN, which are negative for the bipolar codes 6 to 9. An
                        // unrecognised code gives 0.
                        if (!UtilParam.OLD_RANGE_DEV.Equals(""))
                        {
                            // Worked case: "705" gives RANGE 5.0 from the '0', and RANGEOUT 20
                            // with RANGEOUT_MIN 0 from the '5'. "779" gives RANGE 10.0, RANGEOUT
                            // 20 and RANGEOUT_MIN -20.
                            char[] char_range = UtilParam.OLD_RANGE_DEV.ToCharArray();
                            if (char_range[0].Equals('7'))
                            {
                                // Both raw range fields were filled from the same text above, so
                                // this length check also guards the indices of OLD_RANGE_DEV.
                                if (UtilParam.OLD_RANGE_OUT_DEV.Length == 3)
                                {
                                    if (char_range[1].Equals('0'))
                                    {
                                        UtilParam.RANGE = 5.0;
                                    }
                                    else if (char_range[1].Equals('1'))
                                    {
                                        UtilParam.RANGE = 10.0;
                                    }
                                    else if (char_range[1].Equals('3'))
                                    {
                                        UtilParam.RANGE = 30.0;
                                    }
                                    else if (char_range[1].Equals('5'))
                                    {
                                        UtilParam.RANGE = 20.0;
                                    }
                                    // 20231103添加
                                    else if (char_range[1].Equals('6'))
                                    {
                                        UtilParam.RANGE = 5.0;
                                    }
                                    else if (char_range[1].Equals('7'))
                                    {
                                        UtilParam.RANGE = 10.0;
                                    }
                                    else if (char_range[1].Equals('8'))
                                    {
                                        UtilParam.RANGE = 30.0;
                                    }
                                    else
                                    {
                                        UtilParam.RANGE = 0.0;
                                    }
                                }
                                else
                                {
                                    UtilParam.RANGE = 0.0;
                                }
                                if (UtilParam.OLD_RANGE_OUT_DEV.Length == 3)
                                {
                                    if (char_range[2].Equals('0'))
                                    {
                                        UtilParam.RANGEOUT = 5;
                                        UtilParam.RANGEOUT_MIN = 0;
                                    }
                                    else if (char_range[2].Equals('1'))
                                    {
                                        UtilParam.RANGEOUT = 10;
                                        UtilParam.RANGEOUT_MIN = 0;
                                    }
                                    else if (char_range[2].Equals('2'))
                                    {
                                        UtilParam.RANGEOUT = 20;
                                        UtilParam.RANGEOUT_MIN = 0;
                                    }
                                    else if (char_range[2].Equals('5'))
                                    {
                                        UtilParam.RANGEOUT = 20;
                                        UtilParam.RANGEOUT_MIN = 0;
                                    }
                                    // 20231103添加
                                    else if (char_range[2].Equals('6'))
                                    {
                                        UtilParam.RANGEOUT = 5;
                                        UtilParam.RANGEOUT_MIN = -5;
                                    }
                                    else if (char_range[2].Equals('7'))
                                    {
                                        UtilParam.RANGEOUT = 10;
                                        UtilParam.RANGEOUT_MIN = -10;
                                    }
                                    else if (char_range[2].Equals('8'))
                                    {
                                        UtilParam.RANGEOUT = 30;
                                        UtilParam.RANGEOUT_MIN = -30;
                                    }
                                    else if (char_range[2].Equals('9'))
                                    {
                                        UtilParam.RANGEOUT = 20;
                                        UtilParam.RANGEOUT_MIN = -20;
                                    }
                                    else
                                    {
                                        UtilParam.RANGEOUT = 0;
                                        UtilParam.RANGEOUT_MIN = 0;
                                    }
                                }
                                else
                                {
                                    UtilParam.RANGEOUT = 0;
                                    UtilParam.RANGEOUT_MIN = 0;
                                }
                            }
                            else
                            {
                                // 兼容旧版本模块型号 20231102添加
                                // 兼容旧版本无激励模块型号 5MA 10MA 20MA
                                // 兼容旧版本DM模块型号 ±0.5V ±1V ±5V ±10V ±30V 
                                if (UtilParam.OLD_RANGE_OUT_DEV.Equals("5V"))
                                {
                                    // Without the coded 7 form, the exact raw text is matched.
                                    // Unsigned voltages and 20mA give a minimum of 0, and signed
                                    // voltages give the negative of the maximum.
                                    UtilParam.RANGE = 5.0;
                                    UtilParam.RANGEOUT = 5;
                                    UtilParam.RANGEOUT_MIN = 0;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("10V"))
                                {
                                    UtilParam.RANGE = 10.0;
                                    UtilParam.RANGEOUT = 10;
                                    UtilParam.RANGEOUT_MIN = 0;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("30V"))
                                {
                                    UtilParam.RANGE = 30.0;
                                    UtilParam.RANGEOUT = 30;
                                    UtilParam.RANGEOUT_MIN = 0;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("60V"))
                                {
                                    UtilParam.RANGE = 60.0;
                                    UtilParam.RANGEOUT = 60;
                                    UtilParam.RANGEOUT_MIN = 0;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("20V"))
                                {
                                    UtilParam.RANGE = 20.0;
                                    UtilParam.RANGEOUT = 20;
                                    UtilParam.RANGEOUT_MIN = 0;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("20mA"))
                                {
                                    UtilParam.RANGE = 20.0;
                                    UtilParam.RANGEOUT = 20;
                                    UtilParam.RANGEOUT_MIN = 0;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±5V") && !UtilParam.isDMDev)
                                {
                                    // Signed voltages map to the same numbers whether isDMDev is
                                    // set or not. The flag only decides which of the paired tests
                                    // matches.
                                    UtilParam.RANGE = 5.0;
                                    UtilParam.RANGEOUT = 5;
                                    UtilParam.RANGEOUT_MIN = -5;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±10V") && !UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 10.0;
                                    UtilParam.RANGEOUT = 10;
                                    UtilParam.RANGEOUT_MIN = -10;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±30V") && !UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 30.0;
                                    UtilParam.RANGEOUT = 30;
                                    UtilParam.RANGEOUT_MIN = -30;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±20V") && !UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 20.0;
                                    UtilParam.RANGEOUT = 20;
                                    UtilParam.RANGEOUT_MIN = -20;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±0.5V") && UtilParam.isDMDev)
                                {
                                    // ±0.5V, ±1V and the signed current ranges are accepted only
                                    // for DM devices. On other devices they fall to the final
                                    // case, and every limit becomes 0.
                                    UtilParam.RANGE = 0.5;
                                    UtilParam.RANGEOUT = 0.5f;
                                    UtilParam.RANGEOUT_MIN = -0.5f;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±1V") && UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 1.0;
                                    UtilParam.RANGEOUT = 1f;
                                    UtilParam.RANGEOUT_MIN = -1f;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±5V") && UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 5.0;
                                    UtilParam.RANGEOUT = 5;
                                    UtilParam.RANGEOUT_MIN = -5;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±10V") && UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 10.0;
                                    UtilParam.RANGEOUT = 10;
                                    UtilParam.RANGEOUT_MIN = -10;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±30V") && UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 30.0;
                                    UtilParam.RANGEOUT = 30;
                                    UtilParam.RANGEOUT_MIN = -30;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±20V") && UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 20.0;
                                    UtilParam.RANGEOUT = 20;
                                    UtilParam.RANGEOUT_MIN = -20;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±5mA") && UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 5.0;
                                    UtilParam.RANGEOUT = 5;
                                    UtilParam.RANGEOUT_MIN = -5;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±10mA") && UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 10.0;
                                    UtilParam.RANGEOUT = 10;
                                    UtilParam.RANGEOUT_MIN = -10;
                                }
                                else if (UtilParam.OLD_RANGE_OUT_DEV.Equals("±20mA") && UtilParam.isDMDev)
                                {
                                    UtilParam.RANGE = 20.0;
                                    UtilParam.RANGEOUT = 20;
                                    UtilParam.RANGEOUT_MIN = -20;
                                }
                                else
                                {
                                    UtilParam.RANGE = 0.0;
                                    UtilParam.RANGEOUT = 0;
                                    UtilParam.RANGEOUT_MIN = 0;
                                }
                            }
                        }
                        else
                        {
                            // An empty raw range sets every limit to 0.
                            UtilParam.RANGE = 0.0;
                            UtilParam.RANGEOUT = 0;
                            UtilParam.RANGEOUT_MIN = 0;
                        }
                        // 设置精度等级
                        if (!acc_temp.Equals(""))
                        {
                            // Accuracy_level keeps its previous value when the model is too short
                            // to supply one.
                            UtilParam.Accuracy_level = acc_temp;
                        }

                        // 20231122添加进行隐藏 只显示对应的通道数 确保读取到输入信道模块后才会生效和显示
                        for (int i = 0; i < UtilParam.MAX_CHL_VAL; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // The general channel entries are all hidden, and then the first
                                // CHL_QTY are shown, so only the existing inputs appear.
                                lb_p_thead_arr[i].Visible = false;
                                lb_p_temperature_arr[i].Visible = false;
                                lb_p_unit_arr[i].Visible = false;
                                temperature_arr[i].Visible = false;
                            }));
                        }
                        for (int i = 0; i < UtilParam.CHL_QTY; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                lb_p_thead_arr[i].Visible = true;
                                lb_p_temperature_arr[i].Visible = true;
                                lb_p_unit_arr[i].Visible = true;
                                temperature_arr[i].Visible = true;
                            }));
                        }

                        // 如果输入信道模块为0
                        if (UtilParam.CHL_QTY == 0)
                        {
                            // This is the same filter rule as in the new-style branch: zero inputs
                            // disable the filter button, hide its panel and close its window.
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                btn_bipolar_param_set_lang.Enabled = false;
                                p_bipolar_filter_set.Visible = false;
                                try
                                {
                                    if (bipolar_Filter_Frm != null || !bipolar_Filter_Frm.IsDisposed)
                                    {
                                        bipolar_Filter_Frm.Close();
                                    }
                                }
                                catch (Exception)
                                {

                                }

                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                btn_bipolar_param_set_lang.Enabled = true;

                            }));
                        }
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            p_bipolar_all_val_set.Visible = true;
                        }));
                        for (int i = 0; i < UtilParam.CHL_QTY; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_filter_arr[i].Visible = true;
                            }));
                        }
                        // The shared filter panel's X position follows the same steps as in the
                        // new-style branch.
                        if (UtilParam.CHL_QTY <= 4)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_all_val_set.Location = new System.Drawing.Point(260, p_bipolar_all_val_set.Location.Y);
                            }));
                        }
                        else if (UtilParam.CHL_QTY <= 8)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_all_val_set.Location = new System.Drawing.Point(510, p_bipolar_all_val_set.Location.Y);
                            }));
                        }
                        else if (UtilParam.CHL_QTY <= 12)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_all_val_set.Location = new System.Drawing.Point(760, p_bipolar_all_val_set.Location.Y);
                            }));
                        }
                        else if (UtilParam.CHL_QTY == 16)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_all_val_set.Location = new System.Drawing.Point(1010, p_bipolar_all_val_set.Location.Y);
                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                p_bipolar_all_val_set.Location = new System.Drawing.Point(1010, p_bipolar_all_val_set.Location.Y);
                            }));
                        }

                        // 写入双极性滤波数值 20240514添加
                        for (int i = 0; i < txt_bipolar_filter_val_arr.Length; ++i)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // Filter values come from the general layout in hundredths. Every
                                // box is filled, including those of hidden channels.
                                txt_bipolar_filter_val_arr[i].Text = ((double)mB_BOARD_CFG_Type.filter_input[i] / 100).ToString("F2");
                            }));
                        }
                        // 根据通道数调整滤波常数界面大小 20240424
                        if (UtilParam.CHL_QTY == 8)
                        {
                            // location_x holds the X shift last applied to the channel entries,
                            // with -1 meaning none yet. location_x_old holds the shift to undo,
                            // and each entry moves by the new shift minus the old one. Worked
                            // case: a first read with 8 inputs moves entries by +240, and a later
                            // read with 10 inputs moves them by 120 - 240 = -120.
                            location_x_old = 0;
                            if (location_x == -1)
                            {
                                location_x = 240;
                            }
                            else
                            {
                                location_x_old = location_x;
                                location_x = 240;
                            }
                            for (int i = 0; i < UtilParam.MAX_CHL_VAL; ++i)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    temperature_arr[i].Location = new System.Drawing.Point(temperature_arr[i].Location.X + location_x - location_x_old, temperature_arr[i].Location.Y);
                                    lb_p_temperature_arr[i].Location = new System.Drawing.Point(lb_p_temperature_arr[i].Location.X + location_x - location_x_old, lb_p_temperature_arr[i].Location.Y);
                                    lb_p_unit_arr[i].Location = new System.Drawing.Point(lb_p_unit_arr[i].Location.X + location_x - location_x_old, lb_p_unit_arr[i].Location.Y);
                                    lb_p_thead_arr[i].Location = new System.Drawing.Point(lb_p_thead_arr[i].Location.X + location_x - location_x_old, lb_p_thead_arr[i].Location.Y);
                                }));
                            }
                        }
                        else if (UtilParam.CHL_QTY == 10)
                        {
                            location_x_old = 0;
                            if (location_x == -1)
                            {
                                location_x = 120;
                            }
                            else
                            {
                                location_x_old = location_x;
                                location_x = 120;
                            }
                            for (int i = 0; i < UtilParam.MAX_CHL_VAL; ++i)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    // The terms are written in a different order than in the
                                    // 8-channel case, but the move is the same: the new shift
                                    // minus the old one.
                                    temperature_arr[i].Location = new System.Drawing.Point(temperature_arr[i].Location.X - location_x_old + location_x, temperature_arr[i].Location.Y);
                                    lb_p_temperature_arr[i].Location = new System.Drawing.Point(lb_p_temperature_arr[i].Location.X - location_x_old + location_x, lb_p_temperature_arr[i].Location.Y);
                                    lb_p_unit_arr[i].Location = new System.Drawing.Point(lb_p_unit_arr[i].Location.X - location_x_old + location_x, lb_p_unit_arr[i].Location.Y);
                                    lb_p_thead_arr[i].Location = new System.Drawing.Point(lb_p_thead_arr[i].Location.X - location_x_old + location_x, lb_p_thead_arr[i].Location.Y);
                                }));
                            }
                        }
                        else
                        {
                            // Any other count uses a shift of 0. A device read after an 8-input
                            // one therefore moves its entries back by -240.
                            location_x_old = 0;
                            if (location_x == -1)
                            {
                                location_x = 0;
                            }
                            else
                            {
                                location_x_old = location_x;
                                location_x = 0;
                            }
                            for (int i = 0; i < UtilParam.MAX_CHL_VAL; ++i)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    temperature_arr[i].Location = new System.Drawing.Point(temperature_arr[i].Location.X + location_x - location_x_old, temperature_arr[i].Location.Y);
                                    lb_p_temperature_arr[i].Location = new System.Drawing.Point(lb_p_temperature_arr[i].Location.X + location_x - location_x_old, lb_p_temperature_arr[i].Location.Y);
                                    lb_p_unit_arr[i].Location = new System.Drawing.Point(lb_p_unit_arr[i].Location.X + location_x - location_x_old, lb_p_unit_arr[i].Location.Y);
                                    lb_p_thead_arr[i].Location = new System.Drawing.Point(lb_p_thead_arr[i].Location.X + location_x - location_x_old, lb_p_thead_arr[i].Location.Y);
                                }));
                            }
                        }

                        // 20240628扩大CAN可设置范围
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The CAN controls, group box and upload interval are enabled here,
                            // and turned off below for non-CAN types.
                            p_can_set.Enabled = true;

                            cmb_can_type.Enabled = true;
                            cmb_can_brs.Enabled = true;
                            cmb_arb_baud.Enabled = true;
                            cmb_data_baud.Enabled = true;
                            cmb_ff.Enabled = true;
                            cb_can_is_cust_baud_lang.Enabled = true;
                            txt_baud_custom_val.Enabled = true;
                            btn_cal_lang.Enabled = true;
                            btn_can_paste_lang.Enabled = true;

                            txt_can_auto_upload.Enabled = true;
                            cb_can_is_cust_baud_lang.ForeColor = lb_can_type_lang.ForeColor;
                            gb_set_param_can_lang.Enabled = true;
                        }));
                        // 如果设备类型不等于CAN
                        if (UtilParam.DEV_TYPE != 2 && UtilParam.DEV_TYPE != 7)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_type.Enabled = false;
                                cmb_can_brs.Enabled = false;
                                cmb_arb_baud.Enabled = false;
                                cmb_data_baud.Enabled = false;
                                cmb_ff.Enabled = false;
                                cb_can_is_cust_baud_lang.Enabled = false;
                                txt_baud_custom_val.Enabled = false;
                                btn_cal_lang.Enabled = false;
                                btn_can_paste_lang.Enabled = false;
                                txt_can_auto_upload.Enabled = false;
                                cb_can_is_cust_baud_lang.BackColor = System.Drawing.Color.WhiteSmoke;
                                gb_set_param_can_lang.Enabled = false;
                            }));
                        }

                        // 设置设备型号版本 版本号
                        string date = FormatConvert.ByteToHexStr(mB_BOARD_CFG_Type.date, mB_BOARD_CFG_Type.date.Length);
                        // The version and firmware texts are built as in the new-style branch,
                        // from the general layout.
                        string soft_ver = System.Text.Encoding.ASCII.GetString(mB_BOARD_CFG_Type.soft_ver);
                        soft_ver = soft_ver.Replace("\0", "") + "(" + date + ")";
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_soft_ver.Text = soft_ver;
                        }));

                        // 设置固件型号 设置固件版本 20240616
                        string boot = System.Text.Encoding.ASCII.GetString(mB_BOARD_CFG_Type.boot_ver);
                        boot = boot.Replace("\0", "");
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            tb_firm_modelnumber.Text = boot;
                        }));

                        // 设置显示设备的序列号CPU_ID 20240603添加
                        string serial_str = "";
                        Serial_num num = new Serial_num();
                        Serial_num serial_num = new Serial_num();
                        // The sum-form serial is computed as in the other branches and stored in
                        // printSn first. It is replaced with the reordered hex text below.
                        serial_num = num.Desserialize(mB_BOARD_CFG_Type.serial);
                        serial_str = serial_str == null ? "" : serial_str;
                        uint temp3 = 0;
                        for (int k = 0; k < (serial_num.cpu_id.Length); k++)
                        {
                            temp3 += serial_num.cpu_id[k];
                            if (k == 0)
                            {
                                serial_str += serial_num.cpu_id[k].ToString("X2").PadLeft(8, '0');
                            }
                        }
                        serial_str += temp3.ToString("X2");
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_serinum.Text = serial_str;
                        }));
                        // 20240618 设置打印的序列号
                        UtilParam.printSn = serial_str;

                        // 设置显示设备的序列号CPU_ID 20240605
                        byte[] bytes = new byte[12];
                        for (int i = 0; i < 12; i++)
                        {
                            bytes[i] = mB_BOARD_CFG_Type.serial[i];
                        }
                        byte[] cpu_id = new byte[12];
                        cpu_id[0] = bytes[3];
                        cpu_id[1] = bytes[2];
                        cpu_id[2] = bytes[1];
                        cpu_id[3] = bytes[0];
                        cpu_id[4] = bytes[7];
                        cpu_id[5] = bytes[6];
                        cpu_id[6] = bytes[5];
                        cpu_id[7] = bytes[4];
                        cpu_id[8] = bytes[11];
                        cpu_id[9] = bytes[10];
                        cpu_id[10] = bytes[9];
                        cpu_id[11] = bytes[8];
                        string cpu_id_str = FormatConvert.ByteToHexStr(cpu_id, cpu_id.Length);
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // In this branch, printSn is replaced by the reordered hex text,
                            // overwriting the sum form stored just above.
                            txt_serinum.Text = cpu_id_str;
                            // 20240618 设置cpu id
                            UtilParam.printSn = cpu_id_str;
                        }));
                        // 20240618 首次记录，避免误操作
                        if (UtilParam.OLD_SERINUM.Equals(""))
                        {
                            // OLD_SERINUM is set only while it is empty. Later reads, even of
                            // another device, keep the first serial recorded.
                            UtilParam.OLD_SERINUM = cpu_id_str;
                        }

                        // The output value texts are brought in line with the output type. With
                        // current output, "V" becomes "mA"; otherwise "mA" becomes "V".
                        for (int i = 0; i < cmb_out_mode_sel_arr.Length; ++i)
                        {
                            // OUT_TYPE 1, which covers current and unrecognised output codes,
                            // turns V into mA in every value text. OUT_TYPE 0 or 2 turns mA into
                            // V.
                            if (UtilParam.OUT_TYPE == 1)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    txt_angly_out_arr[i].Text = txt_angly_out_arr[i].Text.Replace("V", "mA");
                                }));
                            }
                            else
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    txt_angly_out_arr[i].Text = txt_angly_out_arr[i].Text.Replace("mA", "V");
                                }));
                            }
                        }

                        // 设置设备参数
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // Each setting is written in its own Invoke. The values match the
                            // other branches: address, upload interval, baud rate times 100 and
                            // data bits.
                            tx_slave_set.Text = mB_BOARD_CFG_Type.addr + "";
                        }));
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_auto_upload.Text = mB_BOARD_CFG_Type.report_timer + "";
                        }));
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            com_baudrate_set.Text = (mB_BOARD_CFG_Type.uart_baud * 100) + "";
                        }));
                        this.Invoke(new EventHandler((System.Object b,
                            EventArgs c) => cm_databit_set.Text = mB_BOARD_CFG_Type.databits + ""));

                        int parity = 0;
                        parity = mB_BOARD_CFG_Type.parity;
                        // Here an unknown parity or stop-bit code opens a message box from this
                        // worker thread. The read waits until the box is closed and then goes on
                        // with the remaining fields.
                        if (parity == UtilParam.PARRITY_ARR[0])
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_p_set.SelectedIndex = 0;
                            }));
                        }
                        else if (parity == UtilParam.PARRITY_ARR[1])
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_p_set.SelectedIndex = 1;
                            }));
                        }
                        else if (parity == UtilParam.PARRITY_ARR[2])
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_p_set.SelectedIndex = 2;
                            }));
                        }
                        else
                        {
                            // Unlike the other branches, an unknown parity or stop-bit code here
                            // only shows a message box and the read goes on.
                            System.Windows.Forms.MessageBox.Show(LocalizationManager.GetString("lb_status_parity_error"));
                        }

                        int stopbits = 0;
                        stopbits = mB_BOARD_CFG_Type.stopbits;
                        if (stopbits == 1)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_stopbit_set.SelectedIndex = 0;
                            }));
                        }
                        else if (stopbits == 2)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_stopbit_set.SelectedIndex = 1;
                            }));
                        }
                        else if (stopbits == 3)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cm_stopbit_set.SelectedIndex = 2;
                            }));
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(LocalizationManager.GetString("lb_status_stopbit_error"));
                        }

                        // The start address and count are built big-endian, as in the new-style
                        // branch.
                        int auto_upload_start_addr = (mB_BOARD_CFG_Type.auto_upload_addr[0] << 8) + mB_BOARD_CFG_Type.auto_upload_addr[1];
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_auto_upload_start_addr.Text = auto_upload_start_addr + "";
                        }));

                        int auto_upload_cnt = (mB_BOARD_CFG_Type.auto_upload_cnt[0] << 8) + mB_BOARD_CFG_Type.auto_upload_cnt[1];
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            txt_auto_upload_cnt.Text = auto_upload_cnt + "";
                        }));

                        int auto_upload_type = (mB_BOARD_CFG_Type.auto_upload_type[0] << 8) + mB_BOARD_CFG_Type.auto_upload_type[1];

                        // 按下标访问索引
                        if (auto_upload_type >= txt_auto_upload_type.Items.Count)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                txt_auto_upload_type.SelectedIndex = 0;
                            }));
                        }
                        else
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                txt_auto_upload_type.SelectedIndex = auto_upload_type;
                            }));

                            // 20240328添加
                            if (UtilParam.isDMDev)
                            {
                                // The same swap of stored types 1 and 2 applies here for DM
                                // devices. Other types keep the plain index.
                                if (auto_upload_type == 2)
                                {
                                    this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                    {
                                        txt_auto_upload_type.SelectedIndex = 1;
                                    }));

                                }
                                else if (auto_upload_type == 1)
                                {
                                    this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                    {
                                        txt_auto_upload_type.SelectedIndex = 2;
                                    }));
                                }
                            }
                        }
                        //20240209添加
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The CAN controls are enabled before the non-CAN check. Unlike the
                            // earlier pass in this branch, the custom-rate text is also cleared
                            // here.
                            p_can_set.Enabled = true;

                            cmb_can_type.Enabled = true;
                            cmb_can_brs.Enabled = true;
                            cmb_arb_baud.Enabled = true;
                            cmb_data_baud.Enabled = true;
                            cmb_ff.Enabled = true;
                            cb_can_is_cust_baud_lang.Enabled = true;
                            txt_baud_custom_val.Enabled = true;
                            btn_cal_lang.Enabled = true;
                            btn_can_paste_lang.Enabled = true;
                            cb_can_is_cust_baud_lang.ForeColor = lb_can_type_lang.ForeColor;
                            // The custom rate text is cleared so that a value from an earlier
                            // device is not left showing. It is refilled below only when the
                            // custom flag is 1.
                            txt_baud_custom_val.Text = "";
                        }));
                        // 如果设备类型不等于CAN
                        if (UtilParam.DEV_TYPE != 2 && UtilParam.DEV_TYPE != 7)
                        {
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_type.Enabled = false;
                                cmb_can_brs.Enabled = false;
                                cmb_arb_baud.Enabled = false;
                                cmb_data_baud.Enabled = false;
                                cmb_ff.Enabled = false;
                                cb_can_is_cust_baud_lang.Enabled = false;
                                txt_baud_custom_val.Enabled = false;
                                btn_cal_lang.Enabled = false;
                                btn_can_paste_lang.Enabled = false;
                                cb_can_is_cust_baud_lang.BackColor = System.Drawing.Color.WhiteSmoke;
                            }));
                        }
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            // The minimum output field is disabled first. It is enabled only when
                            // outputs exist and the 20 mA flag is set, so other modules cannot
                            // edit it.
                            txt_out_min_val.Enabled = false;
                        }));
                        // 如果检测到输出模块
                        if (UtilParam.OUT_CHL_QTY != 0)
                        {
                            // 20240426添加
                            if (UtilParam.OUT_TYPE_20mA == 1)
                            {
                                // out_min_val_20mA is stored in thousandths. After rounding to
                                // three places, 4000 is shown as 4 and 3999 as 3.999.
                                double val_d = Math.Round((double)mB_BOARD_CFG_Type.out_min_val_20mA / 1000, 3);
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    txt_out_min_val.Enabled = true;
                                    txt_out_min_val.Text = val_d + "";
                                }));
                            }
                        }
                        // 如果设备类型等于CAN
                        if (UtilParam.DEV_TYPE == 2 || UtilParam.DEV_TYPE == 7)
                        {
                            // The CAN details follow the PT100 branch, with BRP defaults applied
                            // below and the CAN upload interval filled in.
                            int can_type = 0;
                            can_type = mB_BOARD_CFG_Type.can_type;
                            if (can_type >= 2)
                            {
                                can_type = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_type.SelectedIndex = can_type;
                            }));

                            int brs = 0;
                            brs = mB_BOARD_CFG_Type.brs;
                            if (brs >= 2)
                            {
                                brs = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_brs.SelectedIndex = brs;
                            }));

                            int self_flag = 0;
                            self_flag = mB_BOARD_CFG_Type.self_flag;
                            if (self_flag >= 2)
                            {
                                self_flag = 0;
                            }
                            if (self_flag == 0)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cb_can_is_cust_baud_lang.Checked = false;
                                }));

                            }
                            else if (self_flag == 1)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cb_can_is_cust_baud_lang.Checked = true;
                                }));
                                // The zero checks guard the divisions further down, which use the
                                // BRP values as divisors. When the custom bit-timing flag is set
                                // but a BRP reads as 0, defaults are written into the
                                // configuration object itself. They must be applied before the
                                // timing fields are read below. With these defaults and a stored
                                // SJW of 0, the fields become SJW 1, TSEG1 13, TSEG2 6. That gives
                                // 60 000 000 / 3 / (1 + 13 + 6) = 1 000 000 bit/s, shown as 1000
                                // kbps with a 70% sample point.
                                if (mB_BOARD_CFG_Type.arbit_BRP == 0)
                                {
                                    mB_BOARD_CFG_Type.arbit_BRP = 3;
                                    mB_BOARD_CFG_Type.arbit_TSEG1 = 12;
                                    mB_BOARD_CFG_Type.arbit_TSEG2 = 5;
                                }
                                if (mB_BOARD_CFG_Type.data_BRP == 0)
                                {
                                    mB_BOARD_CFG_Type.data_BRP = 3;
                                    mB_BOARD_CFG_Type.data_TSEG1 = 12;
                                    mB_BOARD_CFG_Type.data_TSEG2 = 5;
                                }
                            }
                            else
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cb_can_is_cust_baud_lang.Checked = false;
                                }));
                            }
                            // As in the other branches, only the low eight bits of arbit_data are
                            // used for both rate indices.
                            byte arbit_data = (byte)mB_BOARD_CFG_Type.arbit_data;
                            byte temp = 0;
                            temp = Util.set_bit(temp, 1, ((arbit_data & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? 1 : 0) == 1);
                            temp = Util.set_bit(temp, 2, ((arbit_data & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? 1 : 0) == 1);
                            temp = Util.set_bit(temp, 3, ((arbit_data & UtilParam.BIT_GET[6]) == UtilParam.BIT_GET[6] ? 1 : 0) == 1);
                            temp = Util.set_bit(temp, 4, ((arbit_data & UtilParam.BIT_GET[7]) == UtilParam.BIT_GET[7] ? 1 : 0) == 1);
                            byte[] temp_byte = new byte[2];
                            temp_byte[0] = temp;


                            int sel_arb_baud = BitConverter.ToUInt16(temp_byte, 0);
                            if (sel_arb_baud > 14)
                            {
                                sel_arb_baud = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_arb_baud.SelectedIndex = sel_arb_baud;
                            }));
                            byte data_arus = 0;
                            temp_byte = new byte[2];
                            data_arus = Util.set_bit(data_arus, 1, ((arbit_data & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? 1 : 0) == 1);
                            data_arus = Util.set_bit(data_arus, 2, ((arbit_data & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? 1 : 0) == 1);
                            data_arus = Util.set_bit(data_arus, 3, ((arbit_data & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? 1 : 0) == 1);
                            data_arus = Util.set_bit(data_arus, 4, ((arbit_data & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? 1 : 0) == 1);
                            temp_byte[0] = data_arus;
                            int sel_data_baud = BitConverter.ToUInt16(temp_byte, 0);
                            if (sel_data_baud >= UtilParam.DATA_BAUD_INT_ARR.Length)
                            {
                                sel_data_baud = 0;
                            }
                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_data_baud.SelectedIndex = sel_data_baud;
                            }));
                            // 4位高低位和通用协议交换

                            int arbit_SJW = mB_BOARD_CFG_Type.arbit_SJW;
                            arbit_SJW = arbit_SJW + 1;
                            int arbit_TSEG1 = mB_BOARD_CFG_Type.arbit_TSEG1;
                            arbit_TSEG1 = arbit_TSEG1 + 1;
                            int arbit_TSEG2 = mB_BOARD_CFG_Type.arbit_TSEG2;
                            arbit_TSEG2 = arbit_TSEG2 + 1;
                            int arbit_BRP;

                            arbit_BRP = mB_BOARD_CFG_Type.arbit_BRP;

                            int data_SJW = mB_BOARD_CFG_Type.data_SJW;
                            data_SJW = data_SJW + 1;
                            int data_TSEG1 = mB_BOARD_CFG_Type.data_TSEG1;
                            data_TSEG1 = data_TSEG1 + 1;
                            int data_TSEG2 = mB_BOARD_CFG_Type.data_TSEG2;
                            data_TSEG2 = data_TSEG2 + 1;
                            int data_BRP;

                            data_BRP = mB_BOARD_CFG_Type.data_BRP;

                            // can_clock feeds both the rate formulas and the leading clock value
                            // of the raw parameter text.
                            int can_clock = 60;
                            int tempx = 1;
                            tempx = arbit_SJW;
                            double rate_arb_temp = (double)(can_clock * 1000000) / (double)arbit_BRP / (tempx + arbit_TSEG1 + arbit_TSEG2);
                            rate_arb_temp = Math.Round(rate_arb_temp / 1000000.0 * 1000, 1);

                            double temp_perecent = Math.Round((tempx + arbit_TSEG1) / (double)(tempx + arbit_TSEG1 + arbit_TSEG2) * 100, 2);
                            temp_perecent = Math.Round(temp_perecent, 0);

                            string cus = "";
                            byte[] arbit_SJW_array = FormatConvert.intToBytes(arbit_SJW);
                            byte[] arbit_BRP_array = FormatConvert.intToBytes(arbit_BRP);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 8, ((arbit_SJW_array[0] & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 7, ((arbit_SJW_array[0] & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 6, ((arbit_SJW_array[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 5, ((arbit_SJW_array[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 4, ((arbit_SJW_array[0] & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? 1 : 0) == 1);
                            arbit_BRP_array[1] = Util.set_bit(arbit_BRP_array[1], 3, ((arbit_SJW_array[0] & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? 1 : 0) == 1);
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array, 1).PadLeft(2, '0');
                            byte[] arbit_BRP_array_temp = new byte[1];
                            arbit_BRP_array_temp[0] = arbit_BRP_array[1];
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array_temp, 1).PadLeft(2, '0');
                            arbit_BRP_array = FormatConvert.intToBytes(arbit_TSEG1);
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array, 1).PadLeft(2, '0');

                            arbit_BRP_array = FormatConvert.intToBytes(arbit_TSEG2);
                            cus += FormatConvert.ByteToHexStr(arbit_BRP_array, 1).PadLeft(2, '0');

                            string cus_ = "";
                            byte[] data_SJW_array = FormatConvert.intToBytes(data_SJW);
                            byte[] data_BRP_array = FormatConvert.intToBytes(data_BRP);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 8, ((data_SJW_array[0] & UtilParam.BIT_GET[0]) == UtilParam.BIT_GET[0] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 7, ((data_SJW_array[0] & UtilParam.BIT_GET[1]) == UtilParam.BIT_GET[1] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 6, ((data_SJW_array[0] & UtilParam.BIT_GET[2]) == UtilParam.BIT_GET[2] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 5, ((data_SJW_array[0] & UtilParam.BIT_GET[3]) == UtilParam.BIT_GET[3] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 4, ((data_SJW_array[0] & UtilParam.BIT_GET[4]) == UtilParam.BIT_GET[4] ? 1 : 0) == 1);
                            data_BRP_array[1] = Util.set_bit(data_BRP_array[1], 3, ((data_SJW_array[0] & UtilParam.BIT_GET[5]) == UtilParam.BIT_GET[5] ? 1 : 0) == 1);
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array, 1).PadLeft(2, '0');

                            byte[] data_BRP_array_temp = new byte[1];
                            data_BRP_array_temp[0] = data_BRP_array[1];
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array_temp, 1).PadLeft(2, '0');
                            data_BRP_array = FormatConvert.intToBytes(data_TSEG1);
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array, 1).PadLeft(2, '0');

                            data_BRP_array = FormatConvert.intToBytes(data_TSEG2);
                            cus_ += FormatConvert.ByteToHexStr(data_BRP_array, 1).PadLeft(2, '0');

                            tempx = data_SJW;

                            double rate_data_temp = (double)(can_clock * 1000000) / (double)data_BRP / (tempx + data_TSEG1 + data_TSEG2);
                            rate_data_temp = Math.Round(rate_data_temp / 1000000.0 * 1000, 1);

                            double temp_getpoint = Math.Round((tempx + data_TSEG1) / (double)(tempx + data_TSEG1 + data_TSEG2) * 100, 2);
                            temp_getpoint = Math.Round(temp_getpoint, 0);

                            string u_v = rate_arb_temp + "kbps(" + temp_perecent + "%)," + rate_data_temp + "kbps(" + temp_getpoint + "%),";
                            // v starts with can_clock, 60, followed by the arbitration and
                            // data-phase byte texts.
                            string v = can_clock + "," + cus + "," + cus_;

                            if (self_flag == 1)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    txt_baud_custom_val.Text = u_v + "(" + v + ")";
                                }));
                            }

                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                // In this branch, the CAN upload interval is filled in only for
                                // CAN types. Other types keep the earlier text.
                                txt_can_auto_upload.Text = mB_BOARD_CFG_Type.can_report_timer + "";
                            }));

                            int frame_type = mB_BOARD_CFG_Type.frame_type;
                            if (frame_type > 1)
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cmb_ff.SelectedIndex = 0;
                                }));

                            }
                            else
                            {
                                this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                                {
                                    cmb_ff.SelectedIndex = frame_type;
                                }));
                            }

                            this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                            {
                                cmb_can_type_SelectedIndexChanged(null, null);
                                cb_can_is_cust_baud_CheckedChanged(null, null);
                            }));
                        }

                        // Unlike the other layouts, the original modules leave tab 2 and go back
                        // to the first tab.
                        this.Invoke(new EventHandler((System.Object b, EventArgs c) =>
                        {
                            if (tabControl1.SelectedIndex == 2)
                            {
                                tabControl1.SelectedIndex = 0;
                            }
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception raised during parsing ends the read with 0 and puts its
                    // message on the status line. Controls already updated keep their new values.
                    write_lb_status_delegate(ex.Message, System.Drawing.Color.Red);
                    // The 0 returned here covers any exception during parsing, including an index
                    // past an array end, a failed number parse, or an exception from a UI delegate
                    // that Invoke rethrows on this thread.
                    return 0;
                }
                // flag becomes 1 only when a branch runs to its end without an early return or an
                // exception.
                flag = 1;
            }
            // Both the no-connection path and the completed read leave through this return, and
            // early failures leave through their own return statements.
            return flag;
        }

    }
}
