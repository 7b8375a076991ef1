/*
 * Declares an exception whose text is looked up by message id through UserMessager, with overloads
 * passing zero to three format arguments or an array of them.
 */
using System;

namespace T52Mate.UserMessages
{
    /// <summary>
    /// T52 菜单软件用户异常类
    /// </summary>
    public class UserException : ApplicationException
    {
        /// <summary>
        /// The message text is resolved once, at construction, and stored as the exception's
        /// Message.
        /// </summary>
        public UserException(String messageId)
            : base(UserMessager.GetMessage(messageId))
        {
        }

        public UserException(String messageId, Object arg0)
            : base(UserMessager.GetMessage(messageId, arg0))
        {
        }

        public UserException(String messageId, Object arg0, Object arg1)
            : base(UserMessager.GetMessage(messageId, arg0, arg1))
        {
        }

        public UserException(String messageId, Object arg0, Object arg1, Object arg2)
            : base(UserMessager.GetMessage(messageId, arg0, arg1, arg2))
        {
        }

        public UserException(String messageId, Object[] param)
            : base(UserMessager.GetMessage(messageId, param))
        {
        }
    }
}
