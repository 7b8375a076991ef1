/*
 * Exception whose text is resolved by message ID through UserMessager.GetMessage. It passes along
 * zero to three arguments or an argument array. CheckUtil throws it with IDs such as H02001 so
 * that callers can catch one type and show its Message.
 */
using System;

namespace R71Mate.UserMessages
{
    public class UserException : ApplicationException
    {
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

        /// <summary>
        /// Array form for messages that need more than three arguments.
        /// </summary>
        public UserException(string messageId, object[] param)
            : base(UserMessager.GetMessage(messageId, param))
        {
        }
    }
}
