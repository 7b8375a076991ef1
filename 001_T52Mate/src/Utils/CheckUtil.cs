/*
 * Holds static guard checks run before file, balance and settings operations. Each check returns
 * silently when its condition holds and otherwise throws UserException with a message id and the
 * given names; IsOverwrite instead throws ReturnException when the user declines, and
 * IsSerialNumberEmpty only shows a warning.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using T52Mate.Entities;
using T52Mate.UserMessages;

namespace T52Mate.Utils
{
    /// <summary>
    /// T52 菜单软件检查工具类
    /// </summary>
    public class CheckUtil
    {
        public static void IsFileInputed(String filePath, String fileTypeU, String fileTypeL)
        {
            if (String.IsNullOrEmpty(filePath))
            {
                throw new UserException("H02001", fileTypeU, fileTypeL);
            }
        }

        public static void IsFileMatched(String filePath, String fileType)
        {
            FileInfo fileInfo = new FileInfo(filePath);

            String extension = fileInfo.Extension;

            // The extension includes its dot and is lowercased, so fileType must be lowercase with
            // the dot: menu.CSV matches .csv.
            if (!fileType.Equals(extension.ToLower()))
            {
                throw new UserException("H02003", filePath);
            }
        }

        public static void IsOverwrite(String filePath, String fileTypeU)
        {
            if (File.Exists(filePath))
            {
                DialogResult result = MessageBox.Show(
                        UserMessager.GetMessage("H02007", fileTypeU, filePath), UserMessage.H00002,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // On Yes the existing file is deleted right away, before anything new is written;
                // on No the ReturnException stops the calling operation without a message.
                if (result == DialogResult.Yes)
                {
                    // 确认删除原始文件
                    File.Delete(filePath);
                }
                else
                {
                    throw new ReturnException();
                }
            }
        }

        public static void IsBalanceConnect()
        {
            if (!Balance.IsConnect())
            {
                throw new UserException("H03001");
            }
        }

        public static void IsTcpBalanceConnect()
        {
            // Uses the same message id H03001 as IsBalanceConnect, so the user sees one message
            // for either connection check.
            if (!TcpBalance.IsConnect())
            {
                throw new UserException("H03001");
            }
        }

        public static void IsValueInputed(String value, String valueNameU)
        {
            if (String.IsNullOrEmpty(value))
            {
                throw new UserException("H02011", valueNameU);
            }
        }

        public static void IsIpAddressValid(String value, String valueNameU)
        {
            Regex regex = new Regex(@"^[0-9]{1,3}[.]{1}[0-9]{1,3}[.]{1}[0-9]{1,3}[.]{1}[0-9]{1,3}$");
            if (!regex.IsMatch(value))
            {
                throw new UserException("H02012", valueNameU);
            }
        }

        public static void IsTcpIpPortValid(String value, String valueNameU)
        {
            // Accepts any non-empty run of digits with no upper bound, so 8080 passes and 80a
            // fails; it reuses message H02012.
            Regex regex = new Regex(@"^[0-9]+$");
            if (!regex.IsMatch(value))
            {
                throw new UserException("H02012", valueNameU);
            }
        }

        public static void IsInputed(String value, String valueNameU)
        {
            if (String.IsNullOrEmpty(value))
            {
                throw new UserException("H02017", valueNameU);
            }
        }

        public static void IsAlphanumericValid(String value, String valueNameU)
        {
        }

        public static void IsScaleHasLibrary(String modelNumber)
        {
            // A null or empty model passes; otherwise only models starting with RC support the
            // library feature.
            if (!String.IsNullOrEmpty(modelNumber))
            {
                if (!modelNumber.StartsWith("RC"))
                {
                    throw new UserException("H02021", modelNumber);
                }
            }
        }

        public static void IsScaleHasPrint2(String modelNumber)
        {
            if (!String.IsNullOrEmpty(modelNumber))
            {
                // Models starting with R21 or RC21 are rejected for the second print setting;
                // empty models pass.
                if (modelNumber.StartsWith("R21") || modelNumber.StartsWith("RC21"))
                {
                    throw new UserException("H02022", modelNumber);
                }
            }
        }

        public static void IsSerialNumberEmpty(String serialNumber)
        {
            if (String.IsNullOrEmpty(serialNumber))
            {
                // Only warns and returns, so the caller goes on even with an empty serial number.
                MessageBox.Show(
                        UserMessager.GetMessage("H02025"), UserMessage.H00002,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);    
            }
        }
    }
}
