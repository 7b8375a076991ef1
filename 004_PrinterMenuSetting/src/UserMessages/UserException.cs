using System;

namespace PrinterMenuSetting.UserMessages
{
    /// <summary>
    /// 例外Class
    /// </summary>
    public class ReturnException : ApplicationException
    {
        /// <summary>
        /// 建構子
        /// </summary>
        public ReturnException()
        {

        }
    }

    /// <summary>
    /// 例外Class
    /// </summary>
    public class UserException : ApplicationException
    {
        /// <summary>
        /// 建構子
        /// </summary>
        /// <param name="messageId"></param>
        public UserException(string messageId) 
            : base(UserMessager.GetMessage(messageId))
        {

        }

        /// <summary>
        /// 建構子
        /// </summary>
        /// <param name="messageId"></param>
        /// <param name="arg0"></param>
        public UserException(string messageId, object arg0)
            : base(UserMessager.GetMessage(messageId, arg0))
        {

        }

        /// <summary>
        /// 建構子
        /// </summary>
        /// <param name="messageId"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        public UserException(string messageId, object arg0, object arg1)
            : base(UserMessager.GetMessage(messageId, arg0, arg1))
        {

        }

        /// <summary>
        /// 建構子
        /// </summary>
        /// <param name="messageId"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        public UserException(string messageId, object arg0, object arg1, object arg2)
            : base(UserMessager.GetMessage(messageId, arg0, arg1, arg2))
        {

        }

        /// <summary>
        /// 建構子
        /// </summary>
        /// <param name="messageId"></param>
        /// <param name="param"></param>
        public UserException(string messageId, object[] param)
            : base(UserMessager.GetMessage(messageId, param))
        {

        }
    }
}
