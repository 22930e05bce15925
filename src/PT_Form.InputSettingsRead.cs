/*
 * Extends PT_Form with input-settings handlers and blocking register reads. The dialog handlers
 * check UtilParam.CONSTATUS and UtilParam.isDMDev, build a new OtherFrm in the otherFrm field and
 * leave one panel visible. Their status text reaches both that form and this one through
 * write_lb_status. getAIGetF and getPolarityCtr share one sequence: refuse when not connected or
 * when UtilParam.is_working is 1, claim is_working, set UtilParam.getDataStutus to 1 and wait for
 * it to change, read the slave address on the UI thread with Invoke, then read holding registers
 * over serial or network according to DEV_CON_TYPE and decode the reply. read_dev_tcouple follows
 * a variant of this that also manages the get_by_my thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DAM_pro {
    public partial class PT_Form : Form {

        /// <summary>
        /// Picks the quantity label and unit for channel chl and writes them into
        /// lb_p_temperature_arr[chl] and lb_p_unit_arr[chl]. DEVICE_TYPE 1 wins over the range
        /// check and keeps unit "V". Otherwise a RANGE_DEV containing "mA" (e.g. "4-20mA") selects
        /// the current label with "mA", and anything else falls back to voltage and "V". The values
        /// assigned before the if are replaced in every branch. chl must be a valid index into both
        /// label arrays or the assignment throws.
        /// </summary>
        public void setTextAIDefautQuantity(int chl) {
            string quantityName = DAM_pro.Tool.LocalizationManager.GetString("unit_voltage_lang");
            string unitName = "V";
            if (UtilParam.DEVICE_TYPE == 1) {
                quantityName = DAM_pro.Tool.LocalizationManager.GetString("form1_温度_c9bf0b_lang");
                unitName = "V";
            } else if (UtilParam.RANGE_DEV.IndexOf("mA") != -1) {
                quantityName = DAM_pro.Tool.LocalizationManager.GetString("unit_current_lang");
                unitName = "mA";
            } else {
                quantityName = DAM_pro.Tool.LocalizationManager.GetString("unit_voltage_lang");
                unitName = "V";
            }
            this.lb_p_temperature_arr[chl].Text = quantityName;
            this.lb_p_unit_arr[chl].Text = unitName;
        }

        /// <summary>
        /// Turns the hovered label green. The cast throws for a sender that is not a Label, and the
        /// empty catch swallows that, so the color simply stays as it was.
        /// </summary>
        private void lb_p1_unit_MouseEnter(object sender, EventArgs e) {
            try {
                Label label = (Label)sender;
                label.ForeColor = Color.Green;
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Sets the label back to black, with the same cast-and-swallow handling as MouseEnter.
        /// </summary>
        private void lb_p1_unit_MouseLeave(object sender, EventArgs e) {
            try {
                Label label = (Label)sender;
                label.ForeColor = Color.Black;
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Shows the minimum-output dialog modally, passing this form to it. ShowDialog blocks
        /// until the dialog closes. A form shown with ShowDialog is not disposed on close, so
        /// Dispose is called explicitly afterwards.
        /// </summary>
        private void btn_out_min_val_set_Click(object sender, EventArgs e) {
            Frm.Out_Min_Val_Set frm = new Frm.Out_Min_Val_Set(this);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void txt_out_min_val_KeyPress(object sender, KeyPressEventArgs e) {
            // Key filtering for the minimum-output text box is left entirely to the shared Util
            // helper.
            Util.txtDoubleNumber_KeyPress(sender, e);
        }

        /// <summary>
        /// Shows the p_autoupload_about tooltip panel. Its position depends on langType: 0 puts it
        /// at x 723 and 1 at x 1023, both at y 302. Any other langType leaves size, position and
        /// visibility unchanged, though the texts and width below are still updated. AutoScroll is
        /// switched off while the panel is up and restored on MouseLeave.
        /// </summary>
        private void label123_MouseEnter(object sender, EventArgs e) {
            if (DAM_pro.Tool.LocalizationManager.langType == 0) {
                p_autoupload_about.Size = new Size(122, 62);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new Point(723, 302);
            } else if (DAM_pro.Tool.LocalizationManager.langType == 1) {
                p_autoupload_about.Size = new Size(122, 62);
                p_autoupload_about.Visible = true;
                p_autoupload_about.Location = new Point(1023, 302);
            }
            AutoScroll = false;
            p_autoupload_about.BringToFront();
            lb_autoupload_title.Text = DAM_pro.Tool.LocalizationManager.GetString("form1_输出最小值设置_c489de_lang");
            lb_autoupload_text.Text = DAM_pro.Tool.LocalizationManager.GetString("form1_输出为量程的模块_86861a_lang");
            // Width is fitted to the filled-in text label plus 7 px, so a 240 px label gives 247.
            // Height keeps its current value, which is 62 after the branches above.
            p_autoupload_about.Size = new Size(lb_autoupload_text.Size.Width + 7, p_autoupload_about.Height);
        }

        /// <summary>
        /// Undoes MouseEnter by re-enabling AutoScroll and hiding the tooltip panel.
        /// </summary>
        private void label123_MouseLeave(object sender, EventArgs e) {
            AutoScroll = true;
            p_autoupload_about.Visible = false;
        }

        /// <summary>
        /// Opens a modeless OtherFrm with a localized title. Unlike the handlers below, it makes no
        /// connection check and does not keep the instance in the otherFrm field.
        /// </summary>
        private void tsm_get_methon_Click(object sender, EventArgs e) {
            Frm.OtherFrm frm = new Frm.OtherFrm(this);
            frm.setTitle(DAM_pro.Tool.LocalizationManager.GetString("form1_采集模式设定_a72f6b_lang"));
            frm.Show();
        }

        private void cmb_getMethod_Click(object sender, EventArgs e) {
            // Opening the drop-down on any click makes the whole combo behave like a button.
            cmb_getMethod.DroppedDown = true;
        }

        /// <summary>
        /// Translates the committed combo index into UtilParam.AIGetMethond. Index 1 maps to 1 and
        /// index 2 to 2, except on a DM device, where the two are swapped (1 → 2, 2 → 1). Index 0,
        /// -1 or any other value gives 0. On a DM device is_triger_get_method is also set to true,
        /// whatever index was chosen.
        /// </summary>
        private void cmb_getMethod_SelectionChangeCommitted(object sender, EventArgs e) {
            if (UtilParam.isDMDev) {
                UtilParam.is_triger_get_method = true;
            }
            if (cmb_getMethod.SelectedIndex == 1) {
                UtilParam.AIGetMethond = 1;
                if (UtilParam.isDMDev) {
                    UtilParam.AIGetMethond = 2;
                }
            } else if (cmb_getMethod.SelectedIndex == 2) {
                UtilParam.AIGetMethond = 2;
                if (UtilParam.isDMDev) {
                    UtilParam.AIGetMethond = 1;
                }
            } else {
                UtilParam.AIGetMethond = 0;
            }
        }

        /// <summary>
        /// Opens otherFrm with the p_ai_f panel shown. It refuses with a red one-second status
        /// message when the connection is closed, checked first, or when the device is not a DM
        /// device.
        /// </summary>
        private void ai_get_freq_Click(object sender, EventArgs e) {
            if (UtilParam.CONSTATUS == 0) {
                DAM_pro.entity.Lb_status status = new DAM_pro.entity.Lb_status();
                status.color = Color.Red;
                status.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_连接未打开_2ffa0e_lang");
                status.delay_time = 1000;
                this.show_lb_status_thread(status);
                return;
            }
            if (!UtilParam.isDMDev) {
                DAM_pro.entity.Lb_status unsupportedStatus = new DAM_pro.entity.Lb_status();
                unsupportedStatus.color = Color.Red;
                unsupportedStatus.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_不支持当前设备_89f9f4_lang");
                unsupportedStatus.delay_time = 1000;
                this.show_lb_status_thread(unsupportedStatus);
                return;
            }
            // The new instance replaces whatever otherFrm held; this handler does not close the
            // previous one.
            this.otherFrm = new Frm.OtherFrm(this);
            this.otherFrm.Size = new Size(392, 167);
            this.otherFrm.TopBar.Size = new Size(392, this.otherFrm.TopBar.Size.Height);
            this.otherFrm.p_confirm.Top = this.otherFrm.Height - 80;
            this.otherFrm.lb_status.Top = this.otherFrm.Height - 30;
            // Centres p_confirm in the 392 px width, so a 200 px panel gets Left = 96.
            this.otherFrm.p_confirm.Left = (392 - this.otherFrm.p_confirm.Size.Width) / 2;
            this.otherFrm.setTitle(DAM_pro.Tool.LocalizationManager.GetString("ai_get_freq_lang"));
            this.otherFrm.setCtrHide();
            this.otherFrm.p_ai_f.Visible = true;
            this.otherFrm.Show();
            // Owner is assigned after Show, so the form is already visible when it becomes owned.
            this.otherFrm.Owner = this;
        }

        /// <summary>
        /// Runs thread_reset_read on a new thread. IsBackground is left false, so that thread keeps
        /// the process alive until it returns.
        /// </summary>
        public void startThreadGet() {
            Thread thread = new Thread(this.thread_reset_read);
            thread.Start();
        }

        private void tsm_pola_get_ctr_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Copies each unit label's text into UtilParam.in_unit_arr. The loop bound comes from
        /// lb_p_temperature_arr, so lb_p_unit_arr and in_unit_arr must be at least that long.
        /// </summary>
        public void set_input_show_quantitySets_unit() {
            for (int i = 0; i < this.lb_p_temperature_arr.Length; i++) {
                UtilParam.in_unit_arr[i] = this.lb_p_unit_arr[i].Text;
            }
        }

        /// <summary>
        /// Copies each quantity label's text into UtilParam.in_name_arr, one entry per label in
        /// lb_p_temperature_arr.
        /// </summary>
        public void set_input_show_quantitySets_name() {
            for (int i = 0; i < this.lb_p_temperature_arr.Length; i++) {
                UtilParam.in_name_arr[i] = this.lb_p_temperature_arr[i].Text;
            }
        }

        /// <summary>
        /// Reads one register (348, or 312 when IS_TEST) and converts it through Util.getAiFY into
        /// the returned value; success leaves outInfo empty. Any failure returns -1.0 with a
        /// localized reason in outInfo. The caller is blocked with Thread.Sleep while the handshake
        /// waits. otherFrm must already exist, because its status label is written without a null
        /// check.
        /// </summary>
        public double getAIGetF(ref string outInfo) {
            double result;
            try {
                if (UtilParam.CONSTATUS == 0) {
                    outInfo = DAM_pro.Tool.LocalizationManager.GetString("form1_连接未打开_6acbc0_lang");
                    result = -1.0;
                } else {
                    // is_working acts as a single-operation lock shared with the other readers, so
                    // a second caller is turned away rather than queued.
                    if (UtilParam.is_working == 1) {
                        outInfo = DAM_pro.Tool.LocalizationManager.GetString("form1_工作中请稍后重试_c5ad58_lang");
                        result = -1.0;
                    } else {
                        // Setting getDataStutus to 1 starts a handshake: the wait below ends early
                        // only when other code changes the value from 1.
                        UtilParam.is_working = 1;
                        UtilParam.getDataStutus = 1;
                        this.otherFrm.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_停止采集中_d83754_lang"), Color.Gray);
                        this.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_停止采集中_d83754_lang"), Color.Gray);
                        // waitCount counts down from 10 to 0 with a 100 ms sleep each, then
                        // reaches -1 and breaks, so there are at most 11 sleeps (about 1.1 s). If
                        // the flag changes only after the last decrement, waitCount is already -1
                        // and the call is still treated as a timeout.
                        int waitCount = 10;
                        while (UtilParam.getDataStutus == 1) {
                            if (waitCount < 0) {
                                break;
                            }
                            waitCount--;
                            Thread.Sleep(100);
                        }
                        // On timeout both flags are released so later calls are not locked out.
                        if (waitCount < 0) {
                            outInfo = DAM_pro.Tool.LocalizationManager.GetString("lb_status_operate_failed");
                            UtilParam.getDataStutus = 0;
                            UtilParam.is_working = 0;
                            result = -1.0;
                        } else {
                            // slaveAddr is written inside the Invoke delegates. Invoke runs them
                            // on the UI thread and waits for them to finish, so the value is set
                            // before it is read below. For serial (DEV_CON_TYPE 0) an empty or
                            // non-numeric txt_slave is reset to "1" and 1 is used. For network (1)
                            // a parse failure leaves slaveAddr at 0 and the text unchanged. Any
                            // other DEV_CON_TYPE keeps 0.
                            int slaveAddr = 0;
                            if (UtilParam.DEV_CON_TYPE == 0) {
                                this.Invoke(new EventHandler((object sender, EventArgs e) =>
                                {
                                    if (this.txt_slave.Text.Equals("")) {
                                        this.txt_slave.Text = "1";
                                    }
                                    try {
                                        slaveAddr = Convert.ToInt32(this.txt_slave.Text);
                                    } catch (Exception) {
                                        slaveAddr = 1;
                                        this.txt_slave.Text = "1";
                                    }
                                }));
                            }
                            if (UtilParam.DEV_CON_TYPE == 1) {
                                this.Invoke(new EventHandler((object sender, EventArgs e) =>
                                {
                                    if (this.txt_net_dev_addr.Text.Equals("")) {
                                        this.txt_net_dev_addr.Text = "1";
                                    }
                                    try {
                                        slaveAddr = Convert.ToInt32(this.txt_net_dev_addr.Text);
                                    } catch (Exception) {
                                    }
                                }));
                            }
                            int addr = slaveAddr;
                            // The chosen address is stored in UtilParam.SLAVE_ADDR. The (byte)
                            // casts below keep only its low 8 bits, so 300 becomes 44.
                            UtilParam.SLAVE_ADDR = addr;
                            this.otherFrm.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_刷新频率中_abc312_lang"), Color.Gray);
                            this.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_刷新频率中_abc312_lang"), Color.Gray);
                            byte[] response = null;
                            int readResult = 0;
                            // Makes one read attempt, serial or network by DEV_CON_TYPE, for one
                            // register with timeout TIMEOUT_OPERATE. Only a return of 1 counts as
                            // success. With a DEV_CON_TYPE other than 0 or 1 no read happens and
                            // readResult stays 0.
                            for (int i = 0; i < 1; i++) {
                                if (i > 0) {
                                    this.otherFrm.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_操作失败再次刷新_ab4609_lang"), Color.Gray);
                                    this.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_操作失败再次刷新_ab4609_lang"), Color.Gray);
                                }
                                if (UtilParam.DEV_CON_TYPE == 0) {
                                    readResult = (UtilParam.IS_TEST ? this.Read_Many_Hold_REG((byte)addr, 312u, 1u, ref response, UtilParam.TIMEOUT_OPERATE) : this.Read_Many_Hold_REG((byte)addr, 348u, 1u, ref response, UtilParam.TIMEOUT_OPERATE));
                                } else if (UtilParam.DEV_CON_TYPE == 1) {
                                    readResult = (UtilParam.IS_TEST ? this.Read_Many_Hold_REG_NET((byte)addr, 312u, 1u, ref response, UtilParam.TIMEOUT_OPERATE) : this.Read_Many_Hold_REG_NET((byte)addr, 348u, 1u, ref response, UtilParam.TIMEOUT_OPERATE));
                                }
                                if (readResult == 1) {
                                    break;
                                }
                            }
                            if (readResult != 1) {
                                outInfo = DAM_pro.Tool.LocalizationManager.GetString("form1_获取失败_56f0a1_lang");
                                UtilParam.is_working = 0;
                                UtilParam.getDataStutus = 0;
                                result = -1.0;
                            } else {
                                // The value sits in bytes 3 and 4, high byte first, after three
                                // leading bytes. For example 0x01 and 0x2C give 256 + 44 = 300,
                                // which Util.getAiFY converts using CHL_QTY. A reply shorter than
                                // 5 bytes raises an exception, which the catch turns into -1.0.
                                int swap = ((int)response[3] << 8) + (int)response[4];
                                double aiFY = Util.getAiFY(swap, UtilParam.CHL_QTY);
                                outInfo = "";
                                UtilParam.is_working = 0;
                                UtilParam.getDataStutus = 0;
                                this.otherFrm.write_lb_status("", Color.Blue);
                                this.write_lb_status("", Color.Blue);
                                result = aiFY;
                            }
                        }
                    }
                }
            } catch (Exception) {
                // Any exception, including one from Invoke or the register read, releases both
                // flags and reports a generic localized error with -1.0.
                UtilParam.is_working = 0;
                UtilParam.getDataStutus = 0;
                Console.WriteLine(DAM_pro.Tool.LocalizationManager.GetString("form1_异常处理_92a18c_lang"));
                outInfo = DAM_pro.Tool.LocalizationManager.GetString("form1_获取异常_dfec17_lang");
                result = -1.0;
            }
            return result;
        }

        /// <summary>
        /// Works like ai_get_freq_Click, with three differences. It first closes any existing
        /// otherFrm, swallowing exceptions from Close such as one for an already disposed form. It
        /// widens p_confirm to the full 392 px, so its Left comes out 0. It also shows p_set_hz at
        /// x 90.
        /// </summary>
        private void btn_ai_get_hz_Click(object sender, EventArgs e) {
            if (UtilParam.CONSTATUS == 0) {
                DAM_pro.entity.Lb_status status = new DAM_pro.entity.Lb_status();
                status.color = Color.Red;
                status.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_连接未打开_2ffa0e_lang");
                status.delay_time = 1000;
                this.show_lb_status_thread(status);
                return;
            }
            if (!UtilParam.isDMDev) {
                DAM_pro.entity.Lb_status unsupportedStatus = new DAM_pro.entity.Lb_status();
                unsupportedStatus.color = Color.Red;
                unsupportedStatus.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_只支持万分之一精_2ed35b_lang");
                unsupportedStatus.delay_time = 1000;
                this.show_lb_status_thread(unsupportedStatus);
                return;
            }
            try {
                if (this.otherFrm != null) {
                    this.otherFrm.Close();
                }
            } catch (Exception) {
            }
            this.otherFrm = new Frm.OtherFrm(this);
            this.otherFrm.Size = new Size(392, 167);
            this.otherFrm.TopBar.Size = new Size(392, this.otherFrm.TopBar.Size.Height);
            this.otherFrm.p_confirm.Top = this.otherFrm.Height - 70;
            this.otherFrm.lb_status.Top = this.otherFrm.Height - 30;
            this.otherFrm.p_confirm.Size = new Size(392, this.otherFrm.p_confirm.Size.Height);
            this.otherFrm.p_confirm.Left = (392 - this.otherFrm.p_confirm.Size.Width) / 2;
            this.otherFrm.setTitle(DAM_pro.Tool.LocalizationManager.GetString("btn_ai_get_hz_lang"));
            this.otherFrm.setCtrHide();
            this.otherFrm.p_ai_f.Visible = true;
            this.otherFrm.p_set_hz.Visible = true;
            this.otherFrm.p_set_hz.Left = 90;
            this.otherFrm.Show();
            this.otherFrm.Owner = this;
        }

        /// <summary>
        /// Opens otherFrm sized to the channel count, showing p_polarity_set and p_set_p_ctr. It
        /// first runs the same connection and DM-device checks and closes any previous otherFrm.
        /// </summary>
        private void btn_get_ctr_Click(object sender, EventArgs e) {
            if (UtilParam.CONSTATUS == 0) {
                DAM_pro.entity.Lb_status status = new DAM_pro.entity.Lb_status();
                status.color = Color.Red;
                status.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_连接未打开_2ffa0e_lang");
                status.delay_time = 1000;
                this.show_lb_status_thread(status);
                return;
            }
            if (!UtilParam.isDMDev) {
                DAM_pro.entity.Lb_status unsupportedStatus = new DAM_pro.entity.Lb_status();
                unsupportedStatus.color = Color.Red;
                unsupportedStatus.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_只支持万分之一精_2ed35b_lang");
                unsupportedStatus.delay_time = 1000;
                this.show_lb_status_thread(unsupportedStatus);
                return;
            }
            try {
                if (this.otherFrm != null) {
                    this.otherFrm.Close();
                }
            } catch (Exception) {
            }
            // Rows are 31 px per channel. Up to 8 channels, the panel height is 31 × CHL_QTY and
            // the form is 710 − 300 = 410 px wide, so 4 channels give a 410 × 224 form. Above 8
            // the panel is capped at 248 px (8 rows) and the form is 470 × 348.
            int chl_QTY = UtilParam.CHL_QTY;
            int panelHeight = chl_QTY * 31;
            int widthReduce = 0;
            int leftReduce = 0;
            if (chl_QTY <= 8) {
                panelHeight = chl_QTY * 31;
                widthReduce = 300;
                leftReduce = 170;
            } else {
                panelHeight = 248;
                widthReduce = 240;
                leftReduce = 240;
            }
            this.otherFrm = new Frm.OtherFrm(this);
            this.otherFrm.Size = new Size(710 - widthReduce, panelHeight + 100);
            this.otherFrm.TopBar.Size = new Size(710 - widthReduce, this.otherFrm.TopBar.Size.Height);
            // p_confirm is set to 710 px, wider than the form, so its Left = (formWidth − 710) / 2
            // is negative. That gives −150 for up to 8 channels and −120 otherwise, keeping the
            // panel centred on the form.
            this.otherFrm.p_confirm.Size = new Size(710, this.otherFrm.p_confirm.Size.Height);
            this.otherFrm.p_confirm.Left = (710 - widthReduce - this.otherFrm.p_confirm.Size.Width) / 2;
            this.otherFrm.p_confirm.Top = this.otherFrm.Size.Height - 65;
            this.otherFrm.lb_status.Top = this.otherFrm.Height - 25;
            this.otherFrm.setTitle(DAM_pro.Tool.LocalizationManager.GetString("tsm_pola_get_ctr_lang"));
            this.otherFrm.setCtrHide();
            // p_polarity_set spans the form width. Its Left = (710 − leftReduce − formWidth) / 2
            // gives (710 − 170 − 410) / 2 = 65 for up to 8 channels and 0 above.
            this.otherFrm.p_polarity_set.Size = new Size(this.otherFrm.Size.Width, panelHeight);
            this.otherFrm.p_polarity_set.Top = 30;
            this.otherFrm.p_polarity_set.Left = (710 - leftReduce - this.otherFrm.p_polarity_set.Size.Width) / 2;
            this.otherFrm.p_polarity_set.Visible = true;
            this.otherFrm.p_set_p_ctr.Visible = true;
            this.otherFrm.p_set_p_ctr.Left = 240;
            // Here Owner is set before Show.
            this.otherFrm.Owner = this;
            this.otherFrm.Show();
        }

        /// <summary>
        /// Opens a 500 × 396 otherFrm with p_change_k_val_set shown, after the connection and
        /// DM-device checks and closing any previous otherFrm. p_confirm is centred in the 500 px
        /// width.
        /// </summary>
        private void tsm_change_v_set_Click(object sender, EventArgs e) {
            if (UtilParam.CONSTATUS == 0) {
                DAM_pro.entity.Lb_status status = new DAM_pro.entity.Lb_status();
                status.color = Color.Red;
                status.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_连接未打开_2ffa0e_lang");
                status.delay_time = 1000;
                this.show_lb_status_thread(status);
                return;
            }
            if (!UtilParam.isDMDev) {
                DAM_pro.entity.Lb_status unsupportedStatus = new DAM_pro.entity.Lb_status();
                unsupportedStatus.color = Color.Red;
                unsupportedStatus.status_text = DAM_pro.Tool.LocalizationManager.GetString("form1_只支持万分之一精_2ed35b_lang");
                unsupportedStatus.delay_time = 1000;
                this.show_lb_status_thread(unsupportedStatus);
                return;
            }
            try {
                if (this.otherFrm != null) {
                    this.otherFrm.Close();
                }
            } catch (Exception) {
            }
            this.otherFrm = new Frm.OtherFrm(this);
            this.otherFrm.Size = new Size(500, 396);
            this.otherFrm.TopBar.Size = new Size(500, this.otherFrm.TopBar.Size.Height);
            this.otherFrm.p_change_k_val_set.Top = 35;
            this.otherFrm.p_change_k_val_set.Left = (500 - this.otherFrm.p_polarity_set.Size.Width) / 2;
            this.otherFrm.p_confirm.Top = this.otherFrm.Height - 80;
            this.otherFrm.lb_status.Top = this.otherFrm.Height - 30;
            this.otherFrm.p_confirm.Left = (500 - this.otherFrm.p_confirm.Size.Width) / 2;
            this.otherFrm.setTitle(DAM_pro.Tool.LocalizationManager.GetString("tsm_change_v_set_lang"));
            this.otherFrm.setCtrHide();
            this.otherFrm.p_change_k_val_set.Visible = true;
            this.otherFrm.Show();
            this.otherFrm.Owner = this;
        }

        /// <summary>
        /// Reads CHL_QTY registers starting at 349 (312 when IS_TEST) and stores one 16-bit value
        /// per channel in UtilParam.get_polarity_ctr_arr. It returns 1 with a completion message in
        /// outInfo, or -1 with a reason. The busy check, handshake, 1.1 s wait and address lookup
        /// match getAIGetF.
        /// </summary>
        public int getPolarityCtr(ref string outInfo) {
            int result;
            try {
                if (UtilParam.CONSTATUS == 0) {
                    outInfo = DAM_pro.Tool.LocalizationManager.GetString("form1_连接未打开_6acbc0_lang");
                    result = -1;
                } else {
                    if (UtilParam.is_working == 1) {
                        outInfo = DAM_pro.Tool.LocalizationManager.GetString("form1_工作中请稍后重试_c5ad58_lang");
                        result = -1;
                    } else {
                        UtilParam.is_working = 1;
                        UtilParam.getDataStutus = 1;
                        this.otherFrm.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_停止采集中_d83754_lang"), Color.Gray);
                        this.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_停止采集中_d83754_lang"), Color.Gray);
                        int waitCount = 10;
                        while (UtilParam.getDataStutus == 1) {
                            if (waitCount < 0) {
                                break;
                            }
                            waitCount--;
                            Thread.Sleep(100);
                        }
                        if (waitCount < 0) {
                            outInfo = DAM_pro.Tool.LocalizationManager.GetString("lb_status_operate_failed");
                            UtilParam.getDataStutus = 0;
                            UtilParam.is_working = 0;
                            result = -1;
                        } else {
                            int slaveAddr = 0;
                            if (UtilParam.DEV_CON_TYPE == 0) {
                                this.Invoke(new EventHandler((object sender, EventArgs e) =>
                                {
                                    if (this.txt_slave.Text.Equals("")) {
                                        this.txt_slave.Text = "1";
                                    }
                                    try {
                                        slaveAddr = Convert.ToInt32(this.txt_slave.Text);
                                    } catch (Exception) {
                                        slaveAddr = 1;
                                        this.txt_slave.Text = "1";
                                    }
                                }));
                            }
                            if (UtilParam.DEV_CON_TYPE == 1) {
                                this.Invoke(new EventHandler((object sender, EventArgs e) =>
                                {
                                    if (this.txt_net_dev_addr.Text.Equals("")) {
                                        this.txt_net_dev_addr.Text = "1";
                                    }
                                    try {
                                        slaveAddr = Convert.ToInt32(this.txt_net_dev_addr.Text);
                                    } catch (Exception) {
                                    }
                                }));
                            }
                            int addr = slaveAddr;
                            UtilParam.SLAVE_ADDR = addr;
                            this.otherFrm.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_获取中_4a8d5c_lang"), Color.Gray);
                            this.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_获取中_4a8d5c_lang"), Color.Gray);
                            byte[] response = null;
                            int readResult = 0;
                            for (int i = 0; i < 1; i++) {
                                if (i > 0) {
                                    this.otherFrm.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_操作失败重新获取_0683ea_lang"), Color.Gray);
                                    this.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_操作失败重新获取_0683ea_lang"), Color.Gray);
                                }
                                if (UtilParam.DEV_CON_TYPE == 0) {
                                    // The count here is CHL_QTY registers rather than one, so the
                                    // reply grows by two bytes per channel.
                                    readResult = (UtilParam.IS_TEST ? this.Read_Many_Hold_REG((byte)addr, 312u, (uint)UtilParam.CHL_QTY, ref response, UtilParam.TIMEOUT_OPERATE) : this.Read_Many_Hold_REG((byte)addr, 349u, (uint)UtilParam.CHL_QTY, ref response, UtilParam.TIMEOUT_OPERATE));
                                } else if (UtilParam.DEV_CON_TYPE == 1) {
                                    readResult = (UtilParam.IS_TEST ? this.Read_Many_Hold_REG_NET((byte)addr, 312u, (uint)UtilParam.CHL_QTY, ref response, UtilParam.TIMEOUT_OPERATE) : this.Read_Many_Hold_REG_NET((byte)addr, 349u, (uint)UtilParam.CHL_QTY, ref response, UtilParam.TIMEOUT_OPERATE));
                                }
                                if (readResult == 1) {
                                    break;
                                }
                            }
                            // There are three outcomes. A read failure releases both flags. A
                            // reply whose length is not 5 + 2 × CHL_QTY releases is_working,
                            // leaves getDataStutus unchanged and starts thread_reset_read on a new
                            // thread; for 8 channels the expected 21 bytes are three leading, 16
                            // data and two trailing. A reply of the right length is decoded.
                            if (readResult != 1) {
                                outInfo = DAM_pro.Tool.LocalizationManager.GetString("form1_获取失败_56f0a1_lang");
                                UtilParam.is_working = 0;
                                UtilParam.getDataStutus = 0;
                                result = -1;
                            } else if (response.Length != 5 + UtilParam.CHL_QTY * 2) {
                                outInfo = DAM_pro.Tool.LocalizationManager.GetString("form1_获取失败_56f0a1_lang");
                                UtilParam.is_working = 0;
                                Thread resetThread = new Thread(this.thread_reset_read);
                                resetThread.Start();
                                result = -1;
                            } else {
                                // Data starts at byte 3 and each channel takes two bytes, high
                                // byte first. The post-increments read index and then index + 1,
                                // so channel 0 uses bytes 3–4 and channel 1 bytes 5–6.
                                int index = 3;
                                for (int j = 0; j < UtilParam.CHL_QTY; j++) {
                                    int ctrValue = ((int)response[index++] << 8) + (int)response[index++];
                                    UtilParam.get_polarity_ctr_arr[j] = ctrValue;
                                }
                                outInfo = DAM_pro.Tool.LocalizationManager.GetString("form1_获取完成_84faae_lang");
                                UtilParam.is_working = 0;
                                UtilParam.getDataStutus = 0;
                                // is_first decides the otherFrm message. The first successful read
                                // clears the flag and shows an empty status; later reads show the
                                // completion text.
                                if (!this.otherFrm.is_first) {
                                    this.otherFrm.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_获取完成_84faae_lang"), Color.Blue);
                                } else {
                                    this.otherFrm.write_lb_status("", Color.Blue);
                                    this.otherFrm.is_first = false;
                                }
                                this.write_lb_status("", Color.Blue);
                                result = 1;
                            }
                        }
                    }
                }
            } catch (Exception) {
                // Exceptions release both flags and return -1 with a generic localized error.
                UtilParam.is_working = 0;
                Console.WriteLine(DAM_pro.Tool.LocalizationManager.GetString("form1_异常处理_92a18c_lang"));
                outInfo = DAM_pro.Tool.LocalizationManager.GetString("form1_获取异常_dfec17_lang");
                UtilParam.getDataStutus = 0;
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Reads two registers from 347 through the _Debug helpers, making the same call whether or
        /// not IS_TEST is set. Both are decoded as signed 16-bit values: the first divided by 10
        /// into tcouple_val, the second unscaled into pali_val. Both outputs start at -500 and keep
        /// that value when the call fails before decoding. type 0 also manages the get_by_my thread
        /// before reading; any other type reads directly. It returns 1 on success and -1 otherwise.
        /// </summary>
        public int read_dev_tcouple(out string returnval, out double tcouple_val, out int pali_val, int type) {
            int result;
            int addr;
            byte[] response;
            int paliValue;
            double tcoupleValue;
            int readResult;
            tcouple_val = -500.0;
            pali_val = -500;
            try {
                if (UtilParam.CONSTATUS == 0) {
                    returnval = DAM_pro.Tool.LocalizationManager.GetString("form1_连接未打开_6acbc0_lang");
                    result = -1;
                } else {
                    if (UtilParam.is_working == 1) {
                        returnval = DAM_pro.Tool.LocalizationManager.GetString("form1_工作中请稍后重试_c5ad58_lang");
                        result = -1;
                    } else {
                        // With type 0 and get_by_my_thread alive, the thread is paused with the
                        // same getDataStutus handshake and 1.1 s budget as getAIGetF, and a
                        // timeout returns early. If no such thread is alive, one is started
                        // instead. GET_BY_IS_STOP = 1 and getDataStutus = 2 are set before Start,
                        // the thread runs in the background at highest priority, and
                        // GET_DATA_STATUS becomes 1. is_working is claimed only in the
                        // alive-thread branch.
                        if (type == 0) {
                            if (this.get_by_my_thread != null && this.get_by_my_thread.IsAlive) {
                                UtilParam.is_working = 1;
                                UtilParam.getDataStutus = 1;
                                int waitCount = 10;
                                while (UtilParam.getDataStutus == 1) {
                                    if (waitCount < 0) {
                                        break;
                                    }
                                    waitCount--;
                                    Thread.Sleep(100);
                                }
                                if (waitCount < 0) {
                                    returnval = DAM_pro.Tool.LocalizationManager.GetString("lb_status_operate_failed");
                                    UtilParam.getDataStutus = 0;
                                    UtilParam.is_working = 0;
                                    result = -1;
                                    // This early return still passes through the finally block,
                                    // which clears getDataStutus for type 0.
                                    return result;
                                }
                            } else {
                                UtilParam.GET_BY_IS_STOP = 1;
                                UtilParam.getDataStutus = 2;
                                this.get_by_my_thread = new Thread(this.get_by_my);
                                this.get_by_my_thread.Priority = ThreadPriority.Highest;
                                this.get_by_my_thread.IsBackground = true;
                                this.get_by_my_thread.Start();
                                UtilParam.GET_DATA_STATUS = 1;
                            }
                        }
                        // The address lookup matches getAIGetF: serial falls back to 1, while
                        // network keeps 0 on an unparsable entry.
                        int slaveAddr = 0;
                        if (UtilParam.DEV_CON_TYPE == 0) {
                            this.Invoke(new EventHandler((object sender, EventArgs e) =>
                            {
                                if (this.txt_slave.Text.Equals("")) {
                                    this.txt_slave.Text = "1";
                                }
                                try {
                                    slaveAddr = Convert.ToInt32(this.txt_slave.Text);
                                } catch (Exception) {
                                    slaveAddr = 1;
                                    this.txt_slave.Text = "1";
                                }
                            }));
                        }
                        if (UtilParam.DEV_CON_TYPE == 1) {
                            this.Invoke(new EventHandler((object sender, EventArgs e) =>
                            {
                                if (this.txt_net_dev_addr.Text.Equals("")) {
                                    this.txt_net_dev_addr.Text = "1";
                                }
                                try {
                                    slaveAddr = Convert.ToInt32(this.txt_net_dev_addr.Text);
                                } catch (Exception) {
                                }
                            }));
                        }
                        addr = slaveAddr;
                        UtilParam.SLAVE_ADDR = addr;
                        response = null;
                        readResult = 0;
                        for (int i = 0; i < 1; i++) {
                            if (i > 0) {
                                this.write_lb_status(DAM_pro.Tool.LocalizationManager.GetString("form1_操作失败重新获取_0683ea_lang"), Color.Gray);
                            }
                            if (UtilParam.DEV_CON_TYPE == 0) {
                                readResult = (UtilParam.IS_TEST ? this.Read_Many_Hold_REG_Debug((byte)addr, 347u, 2u, ref response, UtilParam.TIMEOUT_OPERATE) : this.Read_Many_Hold_REG_Debug((byte)addr, 347u, 2u, ref response, UtilParam.TIMEOUT_OPERATE));
                            } else if (UtilParam.DEV_CON_TYPE == 1) {
                                readResult = (UtilParam.IS_TEST ? this.Read_Many_Hold_REG_NET_Debug((byte)addr, 347u, 2u, ref response, UtilParam.TIMEOUT_OPERATE) : this.Read_Many_Hold_REG_NET_Debug((byte)addr, 347u, 2u, ref response, UtilParam.TIMEOUT_OPERATE));
                            }
                            if (readResult == 1) {
                                break;
                            }
                        }
                        // A 9-byte reply is required: three leading bytes, four data bytes for the
                        // two registers and two trailing. A wrong length releases only is_working;
                        // the finally still clears getDataStutus when type is 0.
                        if (readResult != 1) {
                            returnval = DAM_pro.Tool.LocalizationManager.GetString("form1_获取失败_56f0a1_lang");
                            UtilParam.is_working = 0;
                            UtilParam.getDataStutus = 0;
                            result = -1;
                        } else if (response.Length != 9) {
                            returnval = DAM_pro.Tool.LocalizationManager.GetString("form1_获取失败_56f0a1_lang");
                            UtilParam.is_working = 0;
                            result = -1;
                        } else {
                            tcoupleValue = 0.0;
                            paliValue = 0;
                            // Bytes 3–4 hold the first register. When the top bit is set, the
                            // value is treated as a negative two's-complement number: both bytes
                            // are inverted, read as a 16-bit value v, and the result is −(v + 1).
                            // For example, if the inverted bytes read as 199, the raw value is
                            // −200 and tcouple_val becomes −20.0. A positive raw 250 gives 25.0.
                            byte[] tcoupleBytes = new byte[2];
                            tcoupleBytes[0] = response[3];
                            tcoupleBytes[1] = response[4];
                            if ((tcoupleBytes[0] & 128) == 128) {
                                tcoupleBytes[0] = (byte)(~tcoupleBytes[0]);
                                tcoupleBytes[1] = (byte)(~(int)tcoupleBytes[1]);
                                int negativeRaw = FormatConvert.BytesToInt16(tcoupleBytes, 0, true);
                                negativeRaw = (short)(-(negativeRaw + 1));
                                tcoupleValue = (double)negativeRaw / 10.0;
                            } else {
                                int positiveRaw = FormatConvert.BytesToInt16(tcoupleBytes, 0, true);
                                tcoupleValue = (double)positiveRaw / 10.0;
                            }
                            // Bytes 5–6 go through the same two's-complement steps but are not
                            // divided by 10, so a raw −200 stays −200.
                            byte[] paliBytes = new byte[2];
                            paliBytes[0] = response[5];
                            paliBytes[1] = response[6];
                            if ((paliBytes[0] & 128) == 128) {
                                paliBytes[0] = (byte)(~paliBytes[0]);
                                paliBytes[1] = (byte)(~(int)paliBytes[1]);
                                int negativePali = FormatConvert.BytesToInt16(paliBytes, 0, true);
                                negativePali = (short)(-(negativePali + 1));
                                paliValue = negativePali;
                            } else {
                                int positivePali = FormatConvert.BytesToInt16(paliBytes, 0, true);
                                paliValue = positivePali;
                            }
                            tcouple_val = tcoupleValue;
                            pali_val = paliValue;
                            returnval = DAM_pro.Tool.LocalizationManager.GetString("form1_获取完成_84faae_lang");
                            UtilParam.is_working = 0;
                            // Only this form's status label is cleared. This method never touches
                            // otherFrm, so it works when no such form exists.
                            this.write_lb_status("", Color.Blue);
                            result = 1;
                        }
                    }
                }
            } catch (Exception) {
                // Exceptions release is_working and report a generic localized error. The outputs
                // keep whatever they held, which is -500 unless the failure came after they were
                // assigned.
                UtilParam.is_working = 0;
                Console.WriteLine(DAM_pro.Tool.LocalizationManager.GetString("form1_异常处理_92a18c_lang"));
                returnval = DAM_pro.Tool.LocalizationManager.GetString("form1_获取异常_dfec17_lang");
                result = -1;
            } finally {
                // For type 0, getDataStutus is cleared on every exit from the try, including the
                // early return and exceptions. For other types it is left as it was.
                if (type == 0) {
                    UtilParam.getDataStutus = 0;
                }
            }
            return result;
        }
    }
}
