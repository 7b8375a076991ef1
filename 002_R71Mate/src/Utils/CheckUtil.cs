/*
 * Validation guards that report failure by throwing, mostly a UserException carrying a message ID
 * and the offending value. The checks cover file paths, scale connection state, screen inputs and
 * model-number capabilities. IsOverwrite asks the user instead: it deletes the file or throws
 * ReturnException. IsSerialNumberEmpty only shows a warning. Callers chain these calls and catch
 * the exception to stop the operation.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using R71Mate.Entities;
using R71Mate.UserMessages;

namespace R71Mate.Utils
{
	public class CheckUtil
	{
		#region check Library
        public static void IsFileInputed(string filePath, string fileTypeU, string fileTypeL)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new UserException("H02001", fileTypeU, fileTypeL);
            }
        }

        public static void IsFileExist(string filePath, string fileTypeL)
        {
            if (!System.IO.File.Exists(filePath))
            {
                throw new UserException("H02002", fileTypeL, filePath);
            }
        }

        public static void IsFileMatched(string filePath, string fileType)
        {
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
            string extension = fileInfo.Extension;

            // FileInfo.Extension includes the leading dot and only that side is lowercased. So
            // fileType must be given as, for example, ".csv", and then "DATA.CSV" matches.
            if(!fileType.Equals(extension.ToLower()))
            {
                throw new UserException("H02003", filePath);
            }
        }

        public static void IsOverwrite(string filePath, string fileTypeU)
        {
            if (System.IO.File.Exists(filePath))
            {
                // Answering Yes deletes the existing file at once, before anything new is written.
                // No throws ReturnException so that the caller abandons the operation.
                if (MessageBox.Show(UserMessager.GetMessage("H02007", fileTypeU, filePath), UserMessage.H00002,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    System.IO.File.Delete(filePath);
                }
                else
                {
                    throw new ReturnException();
                }
            }
        }

        #endregion

        #region check Com Port Connext
        public static void IsBalanceConnect()
        {
            if (!Balance.IsConnect())
            {
                // The serial and TCP checks raise the same message H03001.
                throw new UserException("H03001");
            }
        }

        public static void IsTcpBalanceConnect()
        {
            if (!TcpBalance.IsConnect())
            {
                throw new UserException("H03001");
            }
        }

        #endregion check Com Port Connext

        #region Screen Check
        public static void IsValueInputed(string value, string valueNameU)
        {
            if(string.IsNullOrEmpty(value))
            {
                throw new UserException("H02011", valueNameU);
            }
        }

        public static void IsIpAddressValid(string value, string valueNameU)
        {
            Regex regObj = new Regex(@"^[0-9]{1,3}[.]{1}[0-9]{1,3}[.]{1}[0-9]{1,3}[.]{1}[0-9]{1,3}$");
            if(!regObj.IsMatch(value))
            {
                throw new UserException("H02012", valueNameU);
            }
        }

        public static void IsTcpIpPortValid(string value, string valueNameU)
        {
            // Digits only, any length. An empty string fails, and "70000" passes because no range
            // is checked.
            Regex regObj = new Regex(@"^[0-9]+$");
            if (!regObj.IsMatch(value))
            {
                throw new UserException("H02012", valueNameU);
            }
        }
    #endregion Screen Check

        public static void IsInputed(string value, string valueNameU)
        {
            if (string.IsNullOrEmpty(value))
            {
                // Same test as IsValueInputed, but it reports message H02017 instead of H02011.
                throw new UserException("H02017", valueNameU);
            }
        }

        public static void IsAlphanumericValid(string value, string valueNameU)
        {
        }

        #region Library Check
        public static void IsScaleHasLibrary(string modelNumber)
        {
            // A null or empty model passes. Otherwise the model must start with "RC", so "R71"
            // throws H02021.
            if (!string.IsNullOrEmpty(modelNumber))
            {
                if (!modelNumber.StartsWith("RC"))
                {
                    throw new UserException("H02021", modelNumber);
                }
            }
        }
        #endregion Library Check

        #region MenuPrint Check
        public static void IsScaleHasPrint2(string modelNumber)
        {
            if (!string.IsNullOrEmpty(modelNumber))
            {
                // Rejects models beginning with "R21" or "RC21"; an empty model passes.
                if (modelNumber.StartsWith("R21") || modelNumber.StartsWith("RC21"))
                {
                    throw new UserException("H02022", modelNumber);
                }
            }
        }
        #endregion MenuPrint Check

        public static void IsSerialNumberEmpty(string serialNumber)
        {
            if (string.IsNullOrEmpty(serialNumber))
            {
                // Warns but does not throw, so the caller carries on after the dialog closes.
                MessageBox.Show(UserMessager.GetMessage("H02025"), UserMessage.H00002, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
	}
}
