/*
 * Exception with no message that CheckUtil.IsOverwrite throws when the user declines to overwrite
 * a file.
 */
using System;

namespace R71Mate.UserMessages
{
    public class ReturnException : ApplicationException
    {
        public ReturnException() : base()
        {
        }

    }
}
