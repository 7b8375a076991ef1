using System;

namespace MateTools.UserMessages
{
    /// <summary>
    /// Defined common user exception which is used to throw for any exception
    /// which is caused by user operation or user's misconduct.
    /// </summary>
    public class UserException : ApplicationException
    {
        /// <summary>
        /// Text comes from UserMessager.GetMessage. An unknown ID gives empty text and a failed
        /// format gives the raw template, so construction never fails on either.
        /// </summary>
        public UserException(string messageId)
            : base(UserMessager.GetMessage(messageId))
        { 
        }

        public UserException(string messageId, object arg0)
            : base(UserMessager.GetMessage(messageId, arg0))
        {
        }

        public UserException(string messageId, object arg0, object arg1)
            : base(UserMessager.GetMessage(messageId, arg0, arg1))
        {
        }

        public UserException(string messageId, object arg0, object arg1, object arg2)
            : base(UserMessager.GetMessage(messageId, arg0, arg1, arg2))
        {
        }

        public UserException(string messageId, object[] param)
            : base(UserMessager.GetMessage(messageId, param))
        {
        }
    }
}
