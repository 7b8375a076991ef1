using System;

namespace MateTools.UserMessages
{
    public class UserMessager
    {
        /// <summary>
        /// Enables you to get specified User Message.
        /// </summary>
        public static string GetMessage(string messageId)
        {
            // With no arguments, a template holding {0} fails to format and is returned as the raw
            // template.
            return GetMessage(messageId, new string[] {});
        }

        /// <summary>
        /// Enables you to get specified User Message.
        /// </summary>
        public static string GetMessage(string messageId, object arg0)
        {
            return GetMessage(messageId, new object[] { arg0 });
        }

        /// <summary>
        /// Enables you to get specified User Message.
        /// </summary>
        public static string GetMessage(string messageId, object arg0, object arg1)
        {
            return GetMessage(messageId, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Enables you to get specified User Message.
        /// </summary>
        public static string GetMessage(string messageId, object arg0, object arg1, object arg2)
        {
            return GetMessage(messageId, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// Enables you to get specified User Message.
        /// </summary>
        public static string GetMessage(string messageId, object[] param)
        {
            string strText = string.Empty;
            string strFormat = string.Empty;
            try
            {
                // A missing ID makes GetObject return null, so ToString throws and the catch below
                // turns that into empty text.
                strFormat = UserMessages.UserMessage.ResourceManager.GetObject(messageId).ToString();
            }
            catch (Exception)
            {
                strFormat = string.Empty;
            }
            try
            {
                // Empty text skips formatting, so callers get string.Empty for unknown IDs.
                if (!string.IsNullOrEmpty(strFormat))
                {
                    strText = string.Format(strFormat, param);
                }
            }
            catch (Exception)
            {
                // If there are fewer arguments than placeholders, Format throws, so the
                // unformatted template is shown rather than nothing.
                strText = strFormat;
            }

            return strText;
        }
    }
}
