/*
 * Looks up a format string by id in the UserMessage resources and fills in arguments with
 * string.Format. The fixed-arity overloads pack their arguments into an array and delegate to the
 * array version. Lookup and formatting errors never reach the caller. An unknown id gives an empty
 * string, and a format that fails gives the raw format text. The lookup uses the current UI
 * culture, not UserMessage.Culture.
 */
using PrinterMenuSetting.UserMessages;

namespace PrinterMenuSetting.UserMessages
{
    /// <summary>
    /// UserMessage訊息描叙檔的Class
    /// </summary>
    public class UserMessager
    {
        /// <summary>
        /// 取得訊息描叙
        /// </summary>
        /// <param name="messageId">訊息描叙檔的Key值。</param>
        /// <returns>訊息描叙。</returns>
        public static string GetMessage(string messageId)
        {
            // With no arguments, a format such as "{0}" makes string.Format throw. The catch below
            // then returns the format text unchanged.
            return GetMessage(messageId, new string[0]);
        }

        /// <summary>
        /// 取得訊息描叙
        /// </summary>
        /// <param name="messageId">訊息描叙檔的Key值。</param>
        /// <param name="arg0">要放進訊息標準的參數。</param>
        /// <returns>訊息描叙。</returns>
        public static string GetMessage(string messageId, object arg0)
        {
            // A single argument is wrapped in an array so the params-style array overload does the
            // work.
            object[] param = { arg0 };
            return GetMessage(messageId, param);
        }

        /// <summary>
        /// 取得訊息描叙
        /// </summary>
        /// <param name="messageId">訊息描叙檔的Key值。</param>
        /// <param name="arg0">要放進訊息標準的參數。</param>
        /// <param name="arg1">要放進訊息標準的參數。</param>
        /// <returns>訊息描叙。</returns>
        public static string GetMessage(string messageId, object arg0, object arg1)
        {
            object[] param = { arg0, arg1 };
            return GetMessage(messageId, param);
        }

        /// <summary>
        /// 取得訊息描叙
        /// </summary>
        /// <param name="messageId">訊息描叙檔的Key值。</param>
        /// <param name="arg0">要放進訊息標準的參數。</param>
        /// <param name="arg1">要放進訊息標準的參數。</param>
        /// <param name="arg2">要放進訊息標準的參數。</param>
        /// <returns>訊息描叙。</returns>
        public static string GetMessage(string messageId, object arg0, object arg1, object arg2)
        {
            object[] param = { arg0, arg1, arg2 };
            return GetMessage(messageId, param);
        }

        /// <summary>
        /// 取得訊息描叙
        /// </summary>
        /// <param name="messageId">訊息描叙檔的Key值。</param>
        /// <param name="param">要放進訊息標準的參數。</param>
        /// <returns>訊息描叙。</returns>
        public static string GetMessage(string messageId, object[] param)
        {
            // 用來記錄訊息
            string message = string.Empty;

            // 用來記錄格式
            string format = string.Empty;

            // For an unknown id, GetObject returns null and ToString throws. The catch maps that
            // to an empty format.
            try
            {
                // 尋找記在專案裡的訊息，此訊息為「訊息規格格式」
                format = UserMessage.ResourceManager.GetObject(messageId).ToString();
            }
            catch (System.Exception)
            {
                // 萬一沒找到訊息就拿空格字串代替
                format = string.Empty;
            }

            // An empty format skips formatting, so the result stays empty.
            try
            {
                // 萬一訊息格式沒取到訊息就不處理了
                if (!string.IsNullOrEmpty(format))
                {
                    // 把代入的參數放進訊息標準裡
                    message = string.Format(format, param);
                }
            }
            catch (System.Exception)
            {
                // A mismatched placeholder, such as "{2}" with one argument, falls back to the
                // unformatted text.
                message = format;
            }

            return message;
        }
    }
}
