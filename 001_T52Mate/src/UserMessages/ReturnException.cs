/*
 * Declares a message-less exception that CheckUtil.IsOverwrite throws when the user declines an
 * overwrite.
 */
using System;
using System.Windows.Forms;

namespace T52Mate.UserMessages
{
    /// <summary>
    /// T52 菜单软件系统异常类
    /// </summary>
    public class ReturnException : ApplicationException
    {
        public ReturnException()
            : base()
        {
        }
    }
}
