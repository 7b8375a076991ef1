using System;

namespace AlneBex.UserMessages
{
    /// <summary>
    /// メッセージ管理クラス。
    /// </summary>
    public class UserMessager
    {
        /// <summary>
        /// メッセージを取得する。
        /// </summary>
        /// <param name="messageId">ユーザーメッセージID。</param>
        /// <returns>ユーザーメッセージ。</returns>
        public static string GetMessage(string messageId)
        {
            // An empty array means a format with placeholders throws inside string.Format and
            // falls back to the raw text.
            return GetMessage(messageId, new string[] { });
        }

        /// <summary>
        /// メッセージを取得する。
        /// </summary>
        /// <param name="messageId">ユーザーメッセージID。</param>
        /// <param name="arg0">パラメータ。</param>
        /// <returns>ユーザーメッセージ。</returns>
        public static string GetMessage(string messageId, object arg0)
        {
            return GetMessage(messageId, new object[] { arg0 });
        }

        /// <summary>
        /// メッセージを取得する。
        /// </summary>
        /// <param name="messageId">ユーザーメッセージID。</param>
        /// <param name="arg0">パラメータ。</param>
        /// <param name="arg1">パラメータ。</param>
        /// <returns>ユーザーメッセージ。</returns>
        public static string GetMessage(string messageId, object arg0, object arg1)
        {
            return GetMessage(messageId, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// メッセージを取得する。
        /// </summary>
        /// <param name="messageId">ユーザーメッセージID。</param>
        /// <param name="arg0">パラメータ。</param>
        /// <param name="arg1">パラメータ。</param>
        /// <param name="arg2">パラメータ。</param>
        /// <returns>ユーザーメッセージ。</returns>
        public static string GetMessage(string messageId, object arg0, object arg1, object arg2)
        {
            return GetMessage(messageId, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// メッセージを取得する。
        /// </summary>
        /// <param name="messageId">ユーザーメッセージID。</param>
        /// <param name="param">配列パラメータ。</param>
        /// <returns>ユーザーメッセージ。</returns>
        public static string GetMessage(string messageId, object[] param)
        {
            string errorString = string.Empty;

            // load resource
            string format = string.Empty;
            try
            {
                // An unknown ID returns null, and ToString then throws; this is caught below and
                // becomes an empty string.
                format = UserMessage.ResourceManager.GetObject(messageId).ToString();
            }
            catch (Exception)
            {
                format = string.Empty;
            }

            // format message
            try
            {
                if (!string.IsNullOrEmpty(format))
                {
                    // Formatting is only attempted when a message template was found.
                    errorString = string.Format(format, param);
                }
            }
            catch (Exception)
            {
                // A placeholder count that does not match param returns the unformatted template
                // instead of throwing.
                errorString = format;
            }

            // The result is empty when the ID is unknown, so callers always get a string and never
            // null.
            return errorString;
        }
    }
}
