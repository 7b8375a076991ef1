using System;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using AlneBex.UserMessages;
using AlneBex.Entities;

namespace AlneBex.Utils
{
    /// <summary>
    /// Check Utility.
    /// </summary>
    public class CheckUtil
    {
        /// <summary>
        /// Check whether a file was inputed.
        /// </summary>
        /// <param name="filePath">file path.</param>
        /// <param name="fileTypeU">uppercase of file type.</param>
        /// <param name="fileTypeL">lowercase of file type.</param>
        public static void IsFileInputed(string filePath, string fileTypeU, string fileTypeL)
        {
            // not input file.
            if (string.IsNullOrEmpty(filePath))
            {
                throw new UserException("H02001", fileTypeU, fileTypeL);
            }
        }

        /// <summary>
        /// Check whether a file extension was match a file type.
        /// </summary>
        /// <param name="filePath">file path.</param>
        /// <param name="fileType">file type.</param>
        public static void IsFileMatched(string filePath, string fileType)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            string strFileExt = fileInfo.Extension;
            // not matched file.
            if (!fileType.Equals(strFileExt.ToLower()))
            {
                throw new UserException("H02003", filePath);
            }
        }

        /// <summary>
        /// Check overwrite of file.
        /// H02007 file already exist confirm overwrite.
        /// </summary>
        /// <param name="filePath">Full path of file.</param>
        /// <param name="fileTypeU">A uppercase of file type.</param>
        public static void IsOverwrite(string filePath, string fileTypeU)
        {
            DialogResult result = DialogResult.Yes;
            if (File.Exists(filePath))
            {
                result = MessageBox.Show(UserMessager.GetMessage("H02007", fileTypeU, filePath),
                                            UserMessage.H00002,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // The existing file is deleted as soon as the user agrees, before anything new
                    // is written.
                    File.Delete(filePath);
                }
                else
                {
                    // Declining aborts the caller's operation through ReturnException rather than
                    // a user error message.
                    throw new ReturnException();
                }
            }
        }

        /// <summary>
        /// Check whether balance was connected.
        /// </summary>
        public static void IsBalanceConnect()
        {
            // not connected
            if (!Balance.IsConnect())
            {
                throw new UserException("H03001");
            }
        }

        /// <summary>
        /// Check whether the parameter was inputed.
        /// </summary>
        /// <param name="value">value of parameter.</param>
        /// <param name="valueNameU">uppercase of the parameter.</param>
        public static void IsValueInputed(string value, string valueNameU)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new UserException("H02011", valueNameU);
            }
        }

        /// <summary>
        /// Check whether the ip address was valid.
        /// </summary>
        /// <param name="value">value of ip address.</param>
        /// <param name="valueNameU">uppercase of the value.</param>
        public static void IsIpAddressValid(string value, string valueNameU)
        {
            // Only the shape is checked; an octet above 255, such as 999, still passes.
            Regex regEx = new Regex(@"^[0-9]{1,3}[.]{1}[0-9]{1,3}[.]{1}[0-9]{1,3}[.]{1}[0-9]{1,3}$");
            if (!regEx.IsMatch(value))
            {
                throw new UserException("H02012", valueNameU);
            }
        }

        /// <summary>
        /// Check whether the TcpIp port was valid.
        /// </summary>
        /// <param name="value">value of TcpIp port.</param>
        /// <param name="valueNameU">uppercase of the value.</param>
        public static void IsTcpIpPortValid(string value, string valueNameU)
        {
            // Digits only; the range is not checked, so 0 or 99999 pass.
            Regex regEx = new Regex(@"^[0-9]+$");
            if (!regEx.IsMatch(value))
            {
                throw new UserException("H02012", valueNameU);
            }
        }

        /// <summary>
        /// Check whether a value was inputed.
        /// </summary>
        /// <param name="value">value of parameter.</param>
        /// <param name="valueNameU">uppercase of the parameter.</param>
        public static void IsInputed(string value, string valueNameU)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new UserException("H02017", valueNameU);
            }
        }

        /// <summary>
        /// Check whether the value was valid.
        /// </summary>
        /// <param name="value">value.</param>
        /// <param name="valueNameU">uppercase of the value name.</param>
        public static void IsAlphanumericValid(string value, string valueNameU)
        {
        }

        /// <summary>
        /// Check whether the scale has library.
        /// </summary>
        /// <param name="modelNumber">model number.</param>
        public static void IsScaleHasLibrary(string modelNumber)
        {
            // no library
            if (!string.IsNullOrEmpty(modelNumber))
            {
                // An empty or null model number passes without any check.
                if (!modelNumber.StartsWith("RC"))
                {
                    throw new UserException("H02021", modelNumber);
                }
            }
        }

        /// <summary>
        /// Check whether the scale has print2.
        /// </summary>
        /// <param name="modelNumber">model number.</param>
        public static void IsScaleHasPrint2(string modelNumber)
        {
            // no print2
            if (!string.IsNullOrEmpty(modelNumber))
            {
                // Models starting with R21 or RC21 are rejected; an empty model passes.
                if ((modelNumber.StartsWith("R21"))
                    || (modelNumber.StartsWith("RC21")))
                {
                    throw new UserException("H02022", modelNumber);
                }
            }
        }

        /// <summary>
        /// Check whether the serial number was empty.
        /// </summary>
        /// <param name="serialNumber">serial number.</param>
        public static void IsSerialNumberEmpty(string serialNumber)
        {
            // no serial number
            if (string.IsNullOrEmpty(serialNumber))
            {
                // Only a warning; processing continues afterwards.
                MessageBox.Show(UserMessager.GetMessage("H02025"), UserMessage.H00002, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
