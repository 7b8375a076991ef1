/*
 * Restores default values on the menu settings controls and runs the first library grid, the one
 * with id, part number, name and tare columns. Each reset button calls one Reset method, and
 * ResetAll chains most of them. Many of these methods take the m_bIsLftOn flag, which swaps in
 * stricter defaults and disables some controls. Library records arrive through
 * LibraryList2P1Screen, are normalized by the cell edit handlers, and are read back by
 * P1Screen2LibraryList or P1Screen2DataTable; a tare of 999999 means no tare. A right-click stores
 * the library and row that tsmi_Clear_Click later clears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using T52Mate.Constants;
using T52Mate.Entities;
using T52Mate.Files;
using T52Mate.Utils;
using T52Mate.UserMessages;
using AlneBex.Files;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
        #region 单调页面元素事件
        /// <summary>
        /// Reset所有设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_Reset_Click(object sender, EventArgs e)
        {
            // Only the full reset guards its work. A UserException or any other exception is
            // logged and shown in an error box, and a ReturnException ends the reset silently.
            // Controls set before the failure keep their new values, because nothing is rolled
            // back.
            try
            {
                ResetAll(m_bIsLftOn);
            }
            catch (UserException ex)
            {
                // The message goes to the log before the modal dialog opens, so it is recorded
                // even while the box is still waiting for the user.
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException) { }
            catch (Exception ex)
            {
                // Any other exception type is handled the same way as a UserException, so a
                // failure part way through the chain does not escape this handler.
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reset设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_Setup_Reset_Click(object sender, EventArgs e)
        {
            // The single-group handlers have no try/catch, so an exception thrown by their Reset
            // method is not caught here.
            ResetSetup(m_bIsLftOn);
        }

        /// <summary>
        /// Reset读数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_Readout_Reset_Click(object sender, EventArgs e)
        {
            ResetReadout(m_bIsLftOn);
        }

        /// <summary>
        /// Reset模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_Mode_Reset_Click(object sender, EventArgs e)
        {
            // ResetMode takes no flag because the mode defaults are the same whether or not
            // m_bIsLftOn is set.
            ResetMode();
        }

        /// <summary>
        /// Reset单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_Unit_Reset_Click(object sender, EventArgs e)
        {
            // With m_bIsLftOn set, ResetUnit returns at once, so this button then leaves every
            // unit control unchanged.
            ResetUnit(m_bIsLftOn);
        }

        /// <summary>
        /// Reset打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_GMP_Reset_Click(object sender, EventArgs e)
        {
            // Besides the formats and IDs, this also moves the GMP date and time pickers to the
            // current clock.
            ResetGMP();
        }

        /// <summary>
        /// Reset RS232配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_RS232_Config_Reset_Click(object sender, EventArgs e)
        {
            ResetRS232Config();
        }

        /// <summary>
        /// Reset RS232设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_RS232_Setup_Reset_Click(object sender, EventArgs e)
        {
            // The setup resets take the flag because under it StableWeightOnly is forced on after
            // the plain default.
            ResetRS232Setup(m_bIsLftOn);
        }

        /// <summary>
        /// Reset 2nd RS232配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_2ndRS232_Config_Reset_Click(object sender, EventArgs e)
        {
            Reset2ndRS232Config();
        }

        /// <summary>
        /// Reset 2nd RS232设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_2ndRS232_Setup_Reset_Click(object sender, EventArgs e)
        {
            Reset2ndRS232Setup(m_bIsLftOn);
        }

        /// <summary>
        /// Reset USB配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_USB_Config_Reset_Click(object sender, EventArgs e)
        {
            // The USB groups are reset only from their own buttons, because ResetAll calls neither
            // ResetUSBConfig nor ResetUSBSetup.
            ResetUSBConfig();
        }

        /// <summary>
        /// Reset USB设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_USB_Setup_Reset_Click(object sender, EventArgs e)
        {
            ResetUSBSetup(m_bIsLftOn);
        }

        /// <summary>
        /// Reset RS485配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_RS485_Config_Reset_Click(object sender, EventArgs e)
        {
            ResetRS485Config();
        }

        /// <summary>
        /// Reset RS485设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_RS485_Setup_Reset_Click(object sender, EventArgs e)
        {
            ResetRS485Setup(m_bIsLftOn);
        }

        /// <summary>
        /// Reset 以太网配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_Ethernet_Config_Reset_Click(object sender, EventArgs e)
        {
            ResetEthernetConfig();
        }

        /// <summary>
        /// Reset 以太网设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_Ethernet_Setup_Reset_Click(object sender, EventArgs e)
        {
            ResetEthernetSetup(m_bIsLftOn);
        }

        /// <summary>
        /// Reset WIFI配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_WIFI_Config_Reset_Click(object sender, EventArgs e)
        {
            ResetWIFIConfig();
        }

        /// <summary>
        /// Reset WIFI设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_WIFI_Setup_Reset_Click(object sender, EventArgs e)
        {
            ResetWIFISetup(m_bIsLftOn);
        }

        /// <summary>
        /// Reset 模拟量输出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_Analog_Reset_Click(object sender, EventArgs e)
        {
            // Analog output defaults are reset only from this button; ResetAll does not include
            // them.
            ResetAnalog();
        }

        /// <summary>
        /// Reset 上锁
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_LockKey_Reset_Click(object sender, EventArgs e)
        {
            ResetLockKey();
        }

        /// <summary>
        /// Reset SDCard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_M_SDCard_Reset_Click(object sender, EventArgs e)
        {
            // SD card defaults are reset only from this button; ResetAll does not include them.
            ResetSDCard();
        }
        #endregion

        #region 单调功能列表设置处理
        /// <summary>
        /// 全部Reset
        /// </summary>
        /// <param name="isLftOn"></param>
        private void ResetAll(bool isLftOn)
        {
            //Cal
            SetScreenValue(txt_M_Cal_GeoAdjust, 12);

            //Setup
            ResetSetup(isLftOn);

            //Readout
            ResetReadout(isLftOn);

            //Mode
            ResetMode();

            //Unit
            ResetUnit(isLftOn);

            //GMP
            ResetGMP();

            //RS232
            ResetRS232Config();
            // For each port the config reset runs before the setup reset. These setup calls read
            // the m_bIsLftOn field directly, while Setup, Readout and Unit above use the isLftOn
            // argument, which the click handler fills from that same field.
            ResetRS232Setup(m_bIsLftOn);

            //2ndRS232
            Reset2ndRS232Config();
            Reset2ndRS232Setup(m_bIsLftOn);

            //RS485
            ResetRS485Config();
            ResetRS485Setup(m_bIsLftOn);

            //Ethernet
            ResetEthernetConfig();
            ResetEthernetSetup(m_bIsLftOn);

            //WIFI
            ResetWIFIConfig();
            // The chain ends with the lock keys. USB, analog output and SD card defaults are not
            // part of the full reset.
            ResetWIFISetup(m_bIsLftOn);

            //Lock key
            ResetLockKey();
        }

        /// <summary>
        /// Reset设置
        /// </summary>
        /// <param name="isLftOn"></param>
        private void ResetSetup(bool isLftOn)
        {
            // Each default is handed to SetScreenValue as the enum member's numeric value cast to
            // uint; here the capacity unit goes back to grams.
            SetScreenValue(ddl_M_Setup_CapUnit, (uint)CapaUnit.g);
            SetScreenValue(ddl_M_Setup_Range, (uint)WeighingRange.Single);
            SetScreenValue(ddl_M_Setup_Language, (uint)T52MenuUtil.TID_Language.TID_ENGLISH);
            SetScreenValue(chk_M_Setup_PowerOnZero, (uint)PowerOnZero.On);
            SetScreenValue(ddl_M_Setup_PowerOnUnit, (uint)PowerOnUnit.Current);
            SetScreenValue(chk_M_Setup_KeepBeep, (uint)KeepBeep.On);
            SetScreenValue(ddl_M_Setup_BeepVolume, (uint)BeepVolume.Middle);
            SetScreenValue(chk_M_Setup_TranscationCounter, (uint)TransationCounter.On);
            // The next transaction number restarts at 1, written as seven digits.
            txt_M_Setup_NextTransation.Text = "0000001";
            // Password protection is switched off, and both the password and confirm boxes are
            // emptied together so the two stay equal.
            SetScreenValue(chk_M_Setup_Password, (uint)Password.Off);
            txt_M_Setup_Password.Text = "";
            txt_M_Setup_ConfirmPassword.Text = "";

            // With the flag set, range, first capacity, first graduation and power-on unit are
            // disabled after their defaults are written, so the user cannot change them. With the
            // flag clear, their Enabled state is left as it was.
            if (isLftOn)
            {
                ddl_M_Setup_Range.Enabled = false;
                txt_M_Setup_Capacity1.Enabled = false;
                ddl_M_Setup_Graduation1.Enabled = false;
                ddl_M_Setup_PowerOnUnit.Enabled = false;
            }
        }

        /// <summary>
        /// Reset读数
        /// </summary>
        /// <param name="isLftOn"></param>
        private void ResetReadout(bool isLftOn)
        {
            // The plain readout defaults are written first for every control in this group.
            SetScreenValue(ddl_M_Readout_Stability, (uint)Stability.Normal);
            SetScreenValue(ddl_M_Readout_ZeroRange, (uint)InitalZeroSetting.Center);
            SetScreenValue(ddl_M_Readout_FilterLevel, (uint)FilterLevel.Normal);
            SetScreenValue(ddl_M_Readout_AZT, (uint)AccuracyAZT.T10Digit);
            SetScreenValue(ddl_M_Readout_Backlight, (uint)Backlight.On);
            SetScreenValue(ddl_M_Readout_Brightness, (uint)Brightness.Normal);
            SetScreenValue(ddl_M_Readout_ScreenSaver, (uint)Screensaver.On);
            SetScreenValue(ddl_M_Readout_AutoOff, (uint)AutoOff.Disable);
            SetScreenValue(ddl_M_Readout_AdjustContrast, (uint)Contrast.Normal);

            // The flagged block runs after the plain defaults so its values win. The net change is
            // the zero range, which ends as MinusOnly instead of Center.
            if (isLftOn)
            {
                SetScreenValue(ddl_M_Readout_Stability, (uint)Stability.Normal);
                SetScreenValue(ddl_M_Readout_ZeroRange, (uint)InitalZeroSetting.MinusOnly);
                SetScreenValue(ddl_M_Readout_AZT, (uint)AccuracyAZT.T10Digit);
            }
        }

        /// <summary>
        /// Reset模式
        /// </summary>
        private void ResetMode()
        {
            //Weighing
            SetScreenValue(chk_M_Mode_Weighing, (uint)Weight.On);
            SetScreenValue(chk_M_Mode_Counting, (uint)Counting.On);
            SetScreenValue(chk_M_Mode_Check, (uint)Check.On);
            SetScreenValue(chk_M_Mode_Percent, (uint)Percentage.On);
            SetScreenValue(chk_M_Mode_Dynamic, (uint)Dynamic.On);
            SetScreenValue(chk_M_Mode_Percent, (uint)Percentage.On);

            //Ext.In
            SetScreenValue(ddl_M_Mode_Weighing_ExtIn1, (uint)ExtInWeighing.Nil);
            SetScreenValue(ddl_M_Mode_Weighing_ExtIn2, (uint)ExtInWeighing.Nil);
            SetScreenValue(ddl_M_Mode_Weighing_ExtOut1, (uint)ExtOutWeighing.Nil);
            SetScreenValue(ddl_M_Mode_Weighing_ExtOut2, (uint)ExtOutWeighing.Nil);
            SetScreenValue(ddl_M_Mode_Weighing_ExtOut3, (uint)ExtOutWeighing.Nil);
            SetScreenValue(ddl_M_Mode_Weighing_ExtOut4, (uint)ExtOutWeighing.Nil);

            // Counting, check and dynamic modes take their choices from ExtInOther and ExtOutOther
            // rather than the weighing enums, so Nil here is that enum's member.
            SetScreenValue(ddl_M_Mode_Counting_ExtIn1, (uint)ExtInOther.Nil);
            SetScreenValue(ddl_M_Mode_Counting_ExtIn2, (uint)ExtInOther.Nil);
            SetScreenValue(ddl_M_Mode_Counting_ExtOut1, (uint)ExtOutOther.Nil);
            SetScreenValue(ddl_M_Mode_Counting_ExtOut2, (uint)ExtOutOther.Nil);
            SetScreenValue(ddl_M_Mode_Counting_ExtOut3, (uint)ExtOutOther.Nil);
            SetScreenValue(ddl_M_Mode_Counting_ExtOut4, (uint)ExtOutOther.Nil);

            SetScreenValue(ddl_M_Mode_Check_ExtIn1, (uint)ExtInOther.Nil);
            SetScreenValue(ddl_M_Mode_Check_ExtIn2, (uint)ExtInOther.Nil);
            SetScreenValue(ddl_M_Mode_Check_ExtOut1, (uint)ExtOutOther.Nil);
            SetScreenValue(ddl_M_Mode_Check_ExtOut2, (uint)ExtOutOther.Nil);
            SetScreenValue(ddl_M_Mode_Check_ExtOut3, (uint)ExtOutOther.Nil);
            SetScreenValue(ddl_M_Mode_Check_ExtOut4, (uint)ExtOutOther.Nil);

            SetScreenValue(ddl_M_Mode_Dynamic_ExtIn1, (uint)ExtInOther.Nil);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtIn2, (uint)ExtInOther.Nil);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut1, (uint)ExtOutOther.Nil);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut2, (uint)ExtOutOther.Nil);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut3, (uint)ExtOutOther.Nil);
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut4, (uint)ExtOutOther.Nil);
        }

        /// <summary>
        /// Reset单位
        /// </summary>
        private void ResetUnit(bool isLftOn)
        {
            // Under the flag the unit settings keep their current values, because the return comes
            // before any control is touched.
            if (isLftOn)
            {
                return;
            }
            // All seven built-in units are switched on, and the custom unit is switched off.
            SetScreenValue(chk_M_Unit_Kilogram, (uint)WeighingUnit.On);
            SetScreenValue(chk_M_Unit_Pound, (uint)WeighingUnit.On);
            SetScreenValue(chk_M_Unit_Gram, (uint)WeighingUnit.On);
            SetScreenValue(chk_M_Unit_Ounce, (uint)WeighingUnit.On);
            SetScreenValue(chk_M_Unit_PoundOunce, (uint)WeighingUnit.On);
            SetScreenValue(chk_M_Unit_Tonne, (uint)WeighingUnit.On);
            SetScreenValue(chk_M_Unit_Ton, (uint)WeighingUnit.On);
            SetScreenValue(chk_M_Unit_CustomUnit, (uint)WeighingUnit.Off);
            // The custom unit fields still get defaults even though the unit is off: name C, a
            // factor of 1 written with seven decimals, exponent x1000 and normal LSD.
            txt_M_Unit_UnitName.Text = "C";
            txt_M_Unit_Factor.Text = "1.0000000";
            SetScreenValue(ddl_M_Unit_Exponent, (uint)Exponent.x1000);
            SetScreenValue(ddl_M_Unit_LSD, (uint)LSD.Normal);
        }

        /// <summary>
        /// Reset打印
        /// </summary>
        private void ResetGMP()
        {
            // Only the formats have fixed defaults. Both pickers take DateTime.Now, so a reset
            // stamps the present date and time, and the project and scale IDs are emptied.
            SetScreenValue(ddl_M_GMP_DateFormat, (uint)DateFormat.dd_mm_yyyy);
            dtp_M_GMP_Date.Value = DateTime.Now;
            SetScreenValue(ddl_M_GMP_TimeFormat, (uint)TimeFormat.h_mm_ss);
            dtp_M_GMP_Time.Value = DateTime.Now;
            txt_M_GMP_ProjectID.Text = string.Empty;
            txt_M_GMP_ScaleID.Text = string.Empty;
        }

        /// <summary>
        /// Reset RS232 配置
        /// </summary>
        private void ResetRS232Config()
        {
            // Serial link defaults are 9600 baud, even parity, one stop bit and no handshake.
            SetScreenValue(ddl_M_RS232_Baud, (uint)Baud._9600);
            SetScreenValue(ddl_M_RS232_Parity, (uint)Parity.Even);
            SetScreenValue(ddl_M_RS232_Stop, (uint)Stop.One);
            SetScreenValue(ddl_M_RS232_HandSh, (uint)HandSh.None);
            // The three AC text boxes go through SetScreenValue2 rather than SetScreenValue, and
            // each receives its own AC member as uint.
            SetScreenValue2(txt_M_RS232_AC_Print, (uint)AC.Print);
            SetScreenValue2(txt_M_RS232_AC_Tare, (uint)AC.Tare);
            SetScreenValue2(txt_M_RS232_AC_Zero, (uint)AC.Zero);
        }

        /// <summary>
        /// Reset RS232 设置
        /// </summary>
        /// <param name="isLftOn"></param>
        private void ResetRS232Setup(bool isLftOn)
        {
            // The port is assigned on, in simple mode, with the time box set to 1, a centered
            // print option and the Simple01 template.
            SetScreenValue(ddl_M_RS232_Assignment, (uint)RS232Assignment.On);
            SetScreenValue(chk_M_RS232_StableWeightOnly, (uint)StableWeightOnly.Off);
            SetScreenValue(ddl_M_RS232_Mode, (uint)RS232Mode.Simple);
            SetScreenValue(txt_M_RS232_Time, 1);
            SetScreenValue(ddl_M_RS232_PrintOptions, (uint)PrintOptions.Center);
            SetScreenValue(ddl_M_RS232_PrintTemplate, (uint)PrintTemplate.Simple01);
            // StableWeightOnly is written Off above and then On here under the flag, so the
            // flagged default wins by order.
            if (isLftOn)
            {
                SetScreenValue(chk_M_RS232_StableWeightOnly, (uint)StableWeightOnly.On);
            }
        }

        /// <summary>
        /// Reset 第二个RS232配置
        /// </summary>
        private void Reset2ndRS232Config()
        {
            // The second RS232 port gets the same serial and AC defaults as the first, written to
            // its own controls.
            SetScreenValue(ddl_M_2ndRS232_Baud, (uint)Baud._9600);
            SetScreenValue(ddl_M_2ndRS232_Parity, (uint)Parity.Even);
            SetScreenValue(ddl_M_2ndRS232_Stop, (uint)Stop.One);
            SetScreenValue(ddl_M_2ndRS232_HandSh, (uint)HandSh.None);
            SetScreenValue2(txt_M_2ndRS232_AC_Print, (uint)AC.Print);
            SetScreenValue2(txt_M_2ndRS232_AC_Tare, (uint)AC.Tare);
            SetScreenValue2(txt_M_2ndRS232_AC_Zero, (uint)AC.Zero);
        }

        /// <summary>
        /// Reset 第二个RS232设置
        /// </summary>
        /// <param name="isLftOn"></param>
        private void Reset2ndRS232Setup(bool isLftOn)
        {
            // The second port gets the same setup defaults as the first, including the forced
            // StableWeightOnly under the flag.
            SetScreenValue(ddl_M_2ndRS232_Assignment, (uint)RS232Assignment.On);
            SetScreenValue(chk_M_2ndRS232_StableWeightOnly, (uint)StableWeightOnly.Off);
            SetScreenValue(ddl_M_2ndRS232_Mode, (uint)RS232Mode.Simple);
            SetScreenValue(txt_M_2ndRS232_Time, 1);
            SetScreenValue(ddl_M_2ndRS232_PrintOptions, (uint)PrintOptions.Center);
            SetScreenValue(ddl_M_2ndRS232_PrintTemplate, (uint)PrintTemplate.Simple01);
            if (isLftOn)
            {
                SetScreenValue(chk_M_2ndRS232_StableWeightOnly, (uint)StableWeightOnly.On);
            }
        }

        /// <summary>
        /// Reset USB配置
        /// </summary>
        private void ResetUSBConfig()
        {
            // USB uses the same serial defaults and AC members as the RS232 ports.
            SetScreenValue(ddl_M_USB_Baud, (uint)Baud._9600);
            SetScreenValue(ddl_M_USB_Parity, (uint)Parity.Even);
            SetScreenValue(ddl_M_USB_Stop, (uint)Stop.One);
            SetScreenValue(ddl_M_USB_HandSh, (uint)HandSh.None);
            SetScreenValue2(txt_M_USB_AC_Print, (uint)AC.Print);
            SetScreenValue2(txt_M_USB_AC_Tare, (uint)AC.Tare);
            SetScreenValue2(txt_M_USB_AC_Zero, (uint)AC.Zero);
        }

        /// <summary>
        /// Reset USB设置
        /// </summary>
        /// <param name="isLftOn"></param>
        private void ResetUSBSetup(bool isLftOn)
        {
            // USB setup reuses the RS232Assignment and RS232Mode enums, and it sets no print
            // option.
            SetScreenValue(ddl_M_USB_Assignment, (uint)RS232Assignment.On);
            SetScreenValue(chk_M_USB_StableWeightOnly, (uint)StableWeightOnly.Off);
            SetScreenValue(ddl_M_USB_Mode, (uint)RS232Mode.Simple);
            SetScreenValue(txt_M_USB_Time, 1);
            SetScreenValue(ddl_M_USB_PrintTemplate, (uint)PrintTemplate.Simple01);
            if (isLftOn)
            {
                SetScreenValue(chk_M_USB_StableWeightOnly, (uint)StableWeightOnly.On);
            }
        }

        /// <summary>
        /// Reset RS485配置
        /// </summary>
        private void ResetRS485Config()
        {
            // RS485 uses the same serial defaults and AC members as the RS232 ports.
            SetScreenValue(ddl_M_RS485_Baud, (uint)Baud._9600);
            SetScreenValue(ddl_M_RS485_Parity, (uint)Parity.Even);
            SetScreenValue(ddl_M_RS485_Stop, (uint)Stop.One);
            SetScreenValue(ddl_M_RS485_HandSh, (uint)HandSh.None);
            SetScreenValue2(txt_M_RS485_AC_Print, (uint)AC.Print);
            SetScreenValue2(txt_M_RS485_AC_Tare, (uint)AC.Tare);
            SetScreenValue2(txt_M_RS485_AC_Zero, (uint)AC.Zero);
        }

        /// <summary>
        /// Reset RS485设置
        /// </summary>
        /// <param name="isLftOn"></param>
        private void ResetRS485Setup(bool isLftOn)
        {
            // RS485 has its own assignment enum but reuses RS232Mode for its mode.
            SetScreenValue(ddl_M_RS485_Assignment, (uint)RS485Assignment.On);
            SetScreenValue(chk_M_RS485_StableWeightOnly, (uint)StableWeightOnly.Off);
            SetScreenValue(ddl_M_RS485_Mode, (uint)RS232Mode.Simple);
            SetScreenValue(txt_M_RS485_Time, 1);
            SetScreenValue(ddl_M_RS485_PrintTemplate, (uint)PrintTemplate.Simple01);
            if (isLftOn)
            {
                SetScreenValue(chk_M_RS485_StableWeightOnly, (uint)StableWeightOnly.On);
            }
        }

        /// <summary>
        /// Reset 以太网
        /// </summary>
        private void ResetEthernetConfig()
        {
            // DHCP is switched on, and the host name, address, port, gateway, mask and DNS boxes
            // still receive fixed default text.
            SetScreenValue(chk_M_Ethernet_DHCP, (uint)DHCP.On);
            SetScreenValue2(txt_M_Ethernet_AC_Print, (uint)AC.Print);
            SetScreenValue2(txt_M_Ethernet_AC_Tare, (uint)AC.Tare);
            SetScreenValue2(txt_M_Ethernet_AC_Zero, (uint)AC.Zero);
            txt_M_Ethernet_HostName.Text = "OHAUSETH";
            txt_M_Ethernet_IPAddress.Text = "169.254.1.1";
            txt_M_Ethernet_Port.Text = "9761";
            txt_M_Ethernet_Gateway.Text = "169.254.1.1";
            txt_M_Ethernet_SubnetMask.Text = "255.255.0.0";
            txt_M_Ethernet_PrimaryDNS.Text = "169.254.1.1";
            txt_M_Ethernet_SecondaryDNS.Text = "0.0.0.0";
        }

        /// <summary>
        /// Reset 以太网设置
        /// </summary>
        /// <param name="isLftOn"></param>
        private void ResetEthernetSetup(bool isLftOn)
        {
            // Ethernet setup follows the same pattern as the serial ports: assigned on, simple
            // mode, time 1, Simple01, and StableWeightOnly forced on under the flag.
            SetScreenValue(ddl_M_Ethernet_Assignment, (uint)EthernetAssignment.On);
            SetScreenValue(chk_M_Ethernet_StableWeightOnly, (uint)StableWeightOnly.Off);
            SetScreenValue(ddl_M_Ethernet_Mode, (uint)RS232Mode.Simple);
            SetScreenValue(txt_M_Ethernet_Time, 1);
            SetScreenValue(ddl_M_Ethernet_PrintTemplate, (uint)PrintTemplate.Simple01);
            if (isLftOn)
            {
                SetScreenValue(chk_M_Ethernet_StableWeightOnly, (uint)StableWeightOnly.On);
            }
        }

        /// <summary>
        /// Reset WIFI配置
        /// </summary>
        private void ResetWIFIConfig()
        {
            // DHCP is switched on for WiFi. The address, gateway, mask and primary DNS boxes get
            // the all-zero address, and the port becomes 6060.
            SetScreenValue(chk_M_WIFI_DHCP, (uint)DHCP.On);
            SetScreenValue2(txt_M_WIFI_AC_Print, (uint)AC.Print);
            SetScreenValue2(txt_M_WIFI_AC_Tare, (uint)AC.Tare);
            SetScreenValue2(txt_M_WIFI_AC_Zero, (uint)AC.Zero);
            txt_M_WIFI_IPAddress.Text = "0.0.0.0";
            txt_M_WIFI_Port.Text = "6060";
            txt_M_WIFI_Gateway.Text = "0.0.0.0";
            txt_M_WIFI_SubnetMask.Text = "0.0.0.0";
            txt_M_WIFI_PrimaryDNS.Text = "0.0.0.0";
            txt_M_Ethernet_SecondaryDNS.Text = "0.0.0.0";
        }

        /// <summary>
        /// Reset WIFI设置
        /// </summary>
        /// <param name="isLftOn"></param>
        private void ResetWIFISetup(bool isLftOn)
        {
            // WiFi setup follows the same pattern as the Ethernet setup and uses its own
            // WIFIAssignment enum.
            SetScreenValue(ddl_M_WIFI_Assignment, (uint)WIFIAssignment.On);
            SetScreenValue(chk_M_WIFI_StableWeightOnly, (uint)StableWeightOnly.Off);
            SetScreenValue(ddl_M_WIFI_Mode, (uint)RS232Mode.Simple);
            SetScreenValue(txt_M_WIFI_Time, 1);
            SetScreenValue(ddl_M_WIFI_PrintTemplate, (uint)PrintTemplate.Simple01);
            if (isLftOn)
            {
                SetScreenValue(chk_M_WIFI_StableWeightOnly, (uint)StableWeightOnly.On);
            }
        }

        /// <summary>
        /// Reset 模拟量输出
        /// </summary>
        private void ResetAnalog()
        {
            // Analog output goes back to the normal source and the 0 to 5 output type, with a zero
            // value of 0 and a full-scale value of 3 written as text.
            SetScreenValue(ddl_M_Analog_Source, (uint)AnalogSource.Normal);
            SetScreenValue(ddl_M_Analog_OutputType, (uint)AnalogOutType._0To5);
            txt_M_Analog_ZeroValue.Text = "0";
            txt_M_Analog_FullScaleValue.Text = "3";
        }

        /// <summary>
        /// Reset 上锁
        /// </summary>
        private void ResetLockKey()
        {
            // All nine lock-key drop-downs are set to LockKey.Off.
            SetScreenValue(ddl_M_LockKey_LockAll, (uint)LockKey.Off);
            SetScreenValue(ddl_M_LockKey_LockOff, (uint)LockKey.Off);
            SetScreenValue(ddl_M_LockKey_LockZero, (uint)LockKey.Off);
            SetScreenValue(ddl_M_LockKey_LockPrint, (uint)LockKey.Off);
            SetScreenValue(ddl_M_LockKey_LockUnit, (uint)LockKey.Off);
            SetScreenValue(ddl_M_LockKey_LockSoft, (uint)LockKey.Off);
            SetScreenValue(ddl_M_LockKey_LockMode, (uint)LockKey.Off);
            SetScreenValue(ddl_M_LockKey_LockTare, (uint)LockKey.Off);
            SetScreenValue(ddl_M_LockKey_LockMenu, (uint)LockKey.Off);
        }

        /// <summary>
        /// Reset SDCard
        /// </summary>
        private void ResetSDCard()
        {
            // The SD card library checkbox is set with the LockKey.Off value, and memory is set to
            // Card.
            SetScreenValue(chk_M_SDCARD_Library, (uint)LockKey.Off);
            SetScreenValue(ddl_M_SDCARD_Memory, (uint)Memory.Card);
        }
        #endregion

        #region 单调功能列表数据查询处理
        private void CheckMenu()
        {
        }
        #endregion

        #region Library页面元素事件
        /// <summary>
        /// 读取指定的Library之后
        /// </summary>
        /// <param name="mode"></param>
        public void LibraryAfterRead(int mode)
        {
            // This may be called off the UI thread. In that case it runs itself again on the
            // thread that owns the controls through Invoke, which waits for that run, and the
            // current call returns.
            if (InvokeRequired)
            {
                Invoke(new LibraryAfterReadDelegate(LibraryAfterRead), mode);
                return;
            }
            // mode picks which screen's buttons get the normal look back: 1 to 4 are the L, L2, L3
            // and L4 library pages, 5 the alibi read button and 7 the edit read button. Values
            // with no case skip the button changes.
            switch (mode)
            {
                case 1:
                    btn_L_Import.BackColor = SystemColors.Control;
                    btn_L_Read.BackColor = SystemColors.Control;
                    // Setting UseVisualStyleBackColor back to true after the color makes the
                    // button draw with the system visual style again, replacing any back color set
                    // earlier.
                    btn_L_Import.UseVisualStyleBackColor = true;
                    btn_L_Read.UseVisualStyleBackColor = true;
                    break;
                case 2:
                    btn_L2_Import.BackColor = SystemColors.Control;
                    btn_L2_Read.BackColor = SystemColors.Control;
                    btn_L2_Import.UseVisualStyleBackColor = true;
                    btn_L2_Read.UseVisualStyleBackColor = true;
                    break;
                case 3:
                    btn_L3_Import.BackColor = SystemColors.Control;
                    btn_L3_Read.BackColor = SystemColors.Control;
                    btn_L3_Import.UseVisualStyleBackColor = true;
                    btn_L3_Read.UseVisualStyleBackColor = true;
                    break;
                case 4:
                    btn_L4_Import.BackColor = SystemColors.Control;
                    btn_L4_Read.BackColor = SystemColors.Control;
                    btn_L4_Import.UseVisualStyleBackColor = true;
                    btn_L4_Read.UseVisualStyleBackColor = true;
                    break;
                case 5:
                    btn_Alibi_Read.BackColor = SystemColors.Control;
                    btn_Alibi_Read.UseVisualStyleBackColor = true;
                    break;
                case 7:
                    btn_Edit_Read.BackColor = SystemColors.Control;
                    btn_Edit_Read.UseVisualStyleBackColor = true;
                    break;
            }
            // The waiting bar is hidden for every mode, including values that have no case above.
            UndisplayWaittingBar();
        }

        /// <summary>
        /// 清除当前Library行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_Clear_Click(object sender, EventArgs e)
        {
            // m_iCurrentLibraryID and m_iCurrentLibraryRow come from the right-click handler, and
            // each grid clears its own data columns while column 0, the id, is kept. The right-click
            // may land on the cell being edited (Mono opens its editor there): that edit is given up
            // first, or the editor writes its text back over the Clear as it closes.
            new DataGridView[] { dgv_L_Library, dgv_L2_Library, dgv_L3_Library, dgv_L4_Library }[m_iCurrentLibraryID - 1].CancelEdit();
            // Each case blanks every column after the id for its grid: columns 1 to 3 for the
            // first library, 1 to 4 for the second, 1 to 6 for the third and 1 to 2 for the
            // fourth.
            switch (m_iCurrentLibraryID)
            {
                case 1:
                    dgv_L_Library.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    dgv_L_Library.Rows[m_iCurrentLibraryRow].Cells[2].Value = string.Empty;
                    dgv_L_Library.Rows[m_iCurrentLibraryRow].Cells[3].Value = string.Empty;
                    break;
                case 2:
                    dgv_L2_Library.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    dgv_L2_Library.Rows[m_iCurrentLibraryRow].Cells[2].Value = string.Empty;
                    dgv_L2_Library.Rows[m_iCurrentLibraryRow].Cells[3].Value = string.Empty;
                    dgv_L2_Library.Rows[m_iCurrentLibraryRow].Cells[4].Value = string.Empty;
                    break;
                case 3:
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[2].Value = string.Empty;
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[3].Value = string.Empty;
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[4].Value = string.Empty;
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[5].Value = string.Empty;
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[6].Value = string.Empty;
                    break;
                case 4:
                    dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[2].Value = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// 列表内容显示 - 称量模式 / P1页面Library Screen
        /// </summary>
        /// <param name="libraryList">列表数据</param>
        public void LibraryList2P1Screen(List<LibraryVO> libraryList)
        {
            // Like LibraryAfterRead, a call from another thread is run again on the UI thread
            // through Invoke before any row is touched.
            if (InvokeRequired)
            {
                Invoke(new LibraryList2P1ScreenDelegate(LibraryList2P1Screen), libraryList);
                return;
            }
            // Old rows are removed first, so the grid shows only the new list.
            dgv_L_Library.Rows.Clear();
            DataGridViewRow row = null;
            // A null or empty list is replaced by WeighingNum empty placeholders with ids counting
            // up from 1, so the grid always offers a full set of slots to fill. For example, with
            // three slots the grid shows 00001, 00002 and 00003 with blank cells.
            if (libraryList == null || libraryList.Count == 0)
            {
                libraryList = new List<LibraryVO>();
                for (int id = 1; id <= Constant.LibraryNum.WeighingNum; id++)
                {
                    LibraryVO emptyVo = new LibraryVO();
                    emptyVo.IsEmpty = true;
                    emptyVo.Id = id;
                    libraryList.Add(emptyVo);
                }
            }
            for (int i = 0; i < libraryList.Count; i++)
            {
                row = new DataGridViewRow();
                // CreateCells builds cells that match the grid's columns, so the row can be filled
                // by index before it is added.
                row.CreateCells(dgv_L_Library);
                LibraryVO vo = libraryList[i];
                // The id is zero-padded to five characters, so 7 becomes 00007. This makes text
                // order match numeric order for ids up to 99999.
                row.Cells[0].Value = Convert.ToString(vo.Id).PadLeft(5, '0');
                if (!vo.IsEmpty)
                {
                    row.Cells[1].Value = vo.Pn;
                    row.Cells[2].Value = vo.Name;
                    // The tare is formatted with the current m_iAccuracy and gets a g suffix. The
                    // 999999 marker then replaces it with an empty cell, which matches how
                    // P1Screen2LibraryList stores a blank tare.
                    row.Cells[3].Value = Calculate.FormatData(Convert.ToDecimal(vo.TareWt), m_iAccuracy) + " g";
                    if (vo.TareWt == 999999)
                    {
                        row.Cells[3].Value = string.Empty;
                    }
                }
                else
                {
                    // Empty records show only their id.
                    row.Cells[1].Value = string.Empty;
                    row.Cells[2].Value = string.Empty;
                    row.Cells[3].Value = string.Empty;
                }
                dgv_L_Library.Rows.Add(row);
            }
            // The final ascending sort orders rows by the padded id text, so the order of the
            // incoming list does not matter.
            dgv_L_Library.Sort(dgv_L_Library.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// 列表内容序列化 - 称量模式 / P1页面
        /// </summary>
        /// <param name="mode">模式</param>
        /// <returns>序列化之后的列表</returns>
        private List<LibraryVO> P1Screen2LibraryList(int mode)
        {
            // Reads the grid back into records. A row counts only if its part number, name or tare
            // holds text, so blank slots are dropped and the list can be shorter than the grid.
            List<LibraryVO> libraryList = new List<LibraryVO>();
            LibraryVO vo = new LibraryVO();
            DataGridViewRow row = null;
            for (int i = 0; i < dgv_L_Library.Rows.Count; i++)
            {
                row = dgv_L_Library.Rows[i];
                if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[1].Value)) || !string.IsNullOrEmpty(Convert.ToString(row.Cells[2].Value)) || !string.IsNullOrEmpty(Convert.ToString(row.Cells[3].Value)))
                {
                    vo = new LibraryVO();
                    // Every record is tagged with the mode passed by the caller.
                    vo.Mode = mode;
                    // The padded id converts back to a number, so 00007 becomes 7.
                    vo.Id = Convert.ToInt32(row.Cells[0].Value);
                    vo.Pn = Convert.ToString(row.Cells[1].Value);
                    vo.Name = Convert.ToString(row.Cells[2].Value);
                    // The tare cell text, which may still carry its g suffix, goes through
                    // Calculate.GetDoubleValue. An empty tare is then replaced by 999999, so a row
                    // with a name but no tare keeps the no-tare marker when it is shown again.
                    vo.TareWt = Calculate.GetDoubleValue(Convert.ToString(row.Cells[3].Value));
                    if (string.IsNullOrEmpty(Convert.ToString(row.Cells[3].Value)))
                    {
                        vo.TareWt = 999999;
                    }
                    vo.IsEmpty = false;
                    libraryList.Add(vo);
                }
            }
            return libraryList;
        }

        /// <summary>
        /// 列表内容序列化 - For EXCEL
        /// </summary>
        /// <param name="dgv">列表控件</param>
        /// <param name="libraryList">列表数据</param>
        /// <returns>序列化之后的列表</returns>
        private DataTable P1Screen2DataTable(DataGridView dgv, List<LibraryVO> libraryList)
        {
            // Builds a table for export with one column per grid column, named after its header
            // text. A DataColumn created from a name alone holds strings, so ids and tares are
            // stored as text.
            DataTable dt = new DataTable();
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[i].HeaderText);
                dt.Columns.Add(dc);
            }

            LibraryVO vo;
            // Only non-empty records become rows, and only the first four columns are filled. A
            // tare of 999999 is exported as an empty string instead of the number.
            for (int i = 0; i < libraryList.Count; i++)
            {
                DataRow dr = dt.NewRow();
                vo = libraryList[i];
                if (!vo.IsEmpty)
                {
                    dr[0] = vo.Id;
                    dr[1] = vo.Pn;
                    dr[2] = vo.Name;
                    if (vo.TareWt == 999999)
                    {
                        dr[3] = "";
                    }
                    else
                    {
                        dr[3] = vo.TareWt;
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// 模式库Cell编辑开始前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Library1CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgvCurrent = ((DataGridView)sender);
            string value = Convert.ToString(dgvCurrent.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double id = 0;
            // Column 0 saves the id being edited in m_dbLastNo before the user changes it, so
            // Library1CellEndEdit can hand that old id to a row whose id gets taken. Text that
            // does not parse counts as id 1.
            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        id = Convert.ToDouble(value);
                    }
                    catch
                    {
                        id = 1;
                    }
                    m_dbLastNo = id;
                    break;
                // Column 3 has its g, PCS or % suffix stripped so the editor shows a bare number.
                // For example, 12.50 g becomes 12.50, parses to 12.5 and is written back as 12.5;
                // text that still fails to parse becomes 0.
                case 3:
                    if (string.IsNullOrEmpty(value))
                    {
                        value = string.Empty;
                    }
                    else
                    {
                        value = value.Replace(" g", "").Replace(" PCS", "").Replace(" %", "");
                        try
                        {
                            id = Convert.ToDouble(value);
                        }
                        catch
                        {
                            id = 0;
                        }
                        // Passing through decimal writes the value in plain decimal form, never in
                        // exponent notation.
                        value = Convert.ToString(Convert.ToDecimal(id));
                    }
                    break;
            }
            // The cleaned text is written back before editing starts, so the editor opens on it.
            // Columns 1 and 2 are written back unchanged.
            dgvCurrent.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;
        }

        /// <summary>
        /// 模式库Cell编辑结束之后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Library1CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgvCurrent = ((DataGridView)sender);
            string value = Convert.ToString(dgvCurrent.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double tareWt = 0;
            long idWt = 0;
            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        // The typed id is clamped to the range 1 to the row count. With 20 rows,
                        // 35 becomes 20 and 0 becomes 1, and non-numeric text becomes 1.
                        idWt = Convert.ToInt64(value);
                        if (idWt < 1)
                        {
                            idWt = 1;
                        }
                        if (idWt > dgv_L_Library.Rows.Count)
                        {
                            idWt = dgv_L_Library.Rows.Count;
                        }
                    }
                    catch
                    {
                        idWt = 1;
                    }
                    value = Convert.ToString(idWt).PadLeft(5, '0');
                    // If the id changed, the first other row that holds the new id gets the old id
                    // saved at edit start, so the two rows trade ids. For example, changing row
                    // 00003 to 7 turns the former 00007 row into 00003.
                    if (idWt != m_dbLastNo)
                    {
                        DataGridViewRow row = null;
                        for (int i = 0; i < dgv_L_Library.Rows.Count; i++)
                        {
                            row = dgv_L_Library.Rows[i];
                            // The edited row is skipped so it is not matched against its own new
                            // value.
                            if (i != e.RowIndex)
                            {
                                if (idWt == Convert.ToInt64(row.Cells[0].Value))
                                {
                                    row.Cells[0].Value = Convert.ToString(m_dbLastNo).PadLeft(5, '0');
                                    break;
                                }
                            }
                        }
                    }
                    break;
                // Part number and name keep the typed text as is.
                case 1:
                    value = Convert.ToString(value);
                    break;
                case 2:
                    value = Convert.ToString(value);
                    break;
                case 3:
                    // The tare must be a non-negative number: negative or unparseable input
                    // becomes 0. The value is then formatted with m_iAccuracy plus g, and entering
                    // exactly 999999 leaves the cell empty as the no-tare marker.
                    if (string.IsNullOrEmpty(value))
                    {
                        value = string.Empty;
                    }
                    else
                    {
                        try
                        {
                            tareWt = Convert.ToDouble(value);
                            if (tareWt < 0)
                            {
                                tareWt = 0;
                            }
                        }
                        catch
                        {
                            tareWt = 0;
                        }
                        value = Calculate.FormatData(Convert.ToDecimal(tareWt), m_iAccuracy) + " g";
                        if (tareWt == 999999)
                        {
                            value = string.Empty;
                        }
                    }
                    break;

            }
            // Writing the normalized value back in the end-edit event replaces the text the user
            // typed.
            dgvCurrent.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;
        }

        /// <summary>
        /// 模式库点击单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Library1CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so only a click on the id column header flips the
            // list to descending id order. The zero padding keeps that text order numeric.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                dgv_L_Library.Sort(dgv_L_Library.Columns[0], ListSortDirection.Descending);
            }
        }

        /// <summary>
        /// 模式库MouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Library1CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the right button opens the library context menu.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A header has RowIndex -1 and opens no menu.
                if (e.RowIndex >= 0)
                {
                    // ID 1 tells tsmi_Clear_Click to clear this grid, and the row index is kept
                    // for that call.
                    m_iCurrentLibraryID = 1;
                    m_iCurrentLibraryRow = e.RowIndex;
                    dgv_L_Library.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                    // The menu caption is set from E03001 each time before the menu opens at the
                    // mouse position, which is given in screen coordinates.
                    tsmi_Clear.Text = UserMessage.E03001;
                    cms_Library.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }
        #endregion
    }
}
