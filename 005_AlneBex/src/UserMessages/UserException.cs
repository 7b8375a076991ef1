using System;

namespace AlneBex.UserMessages
{
    /// <summary>
    /// ユーザ例外。
    /// </summary>
    public class UserException : ApplicationException
    {
        /// <summary>
        /// UserException。
        /// </summary>
        /// <param name="messageId">ユーザーメッセージID。</param>
        public UserException(string messageId)
            : base(UserMessager.GetMessage(messageId))
        {
        }

        /// <summary>
        /// UserException。
        /// </summary>
        /// <param name="messageId">ユーザーメッセージID。</param>
        /// <param name="arg0">パラメータ。</param>
        public UserException(string messageId, object arg0)
            : base(UserMessager.GetMessage(messageId, arg0))
        {
        }

        /// <summary>
        /// UserException。
        /// </summary>
        /// <param name="messageId">ユーザーメッセージID。</param>
        /// <param name="arg0">パラメータ。</param>
        /// <param name="arg1">パラメータ。</param>
        public UserException(string messageId, object arg0, object arg1)
            : base(UserMessager.GetMessage(messageId, arg0, arg1))
        {
        }

        /// <summary>
        /// UserException。
        /// </summary>
        /// <param name="messageId">ユーザーメッセージID。</param>
        /// <param name="arg0">パラメータ。</param>
        /// <param name="arg1">パラメータ。</param>
        /// <param name="arg2">パラメータ。</param>
        public UserException(string messageId, object arg0, object arg1, object arg2)
            : base(UserMessager.GetMessage(messageId, arg0, arg1, arg2))
        {
        }

        /// <summary>
        /// UserException。
        /// </summary>
        /// <param name="messageId">ユーザーメッセージID。</param>
        /// <param name="param">配列パラメータ。</param>
        public UserException(string messageId, object[] param)
            : base(UserMessager.GetMessage(messageId, param))
        {
        }
    }
}
