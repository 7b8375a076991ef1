using System;

namespace T52Mate.UserMessages
{
  public  class UserMessager
    {

        /// <summary>
        /// Obtains a previously loaded message by its String Id.
        /// </summary>
        /// <param name="messageId"></param>
        /// <returns></returns>
        public static string GetMessage(string messageId)
        {
            // An empty array means a text containing "{0}" fails to format and comes back
            // unchanged.
            return GetMessage(messageId, new string[] { });
        }


        /// <summary>
        /// Creates a user message with a specific String ID and one argument.
        /// </summary>
        /// <param name="messageId"></param>
        /// <param name="arg0"></param>
        /// <returns></returns>
        public static string GetMessage(string messageId, Object arg0)
        {
            // A null single argument still becomes a one-element array, so "{0}" formats as empty.
            return GetMessage(messageId, new object[] {arg0});
        }

        /// <summary>
        /// Creates a user message with a specific String ID and two arguments.
        /// </summary>
        /// <param name="messageId"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        /// <returns></returns>
        public static string GetMessage(string messageId, Object arg0, Object arg1)
        {
            return GetMessage(messageId, new object[] { arg0,arg1 });
        }

        /// <summary>
        /// Creates a user message with a specific String ID and three arguments.
        /// </summary>
        /// <param name="messageId"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static string GetMessage(string messageId, Object arg0, Object arg1, Object arg2)
        {
            return GetMessage(messageId, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// Creates a user message with a specific String ID and an array of parameters.
        /// </summary>
        /// <param name="messageId"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string GetMessage(string messageId, Object[] param)
        {
            // An unknown id, a null id or a failed lookup all end here as empty text, and empty
            // raw text is never formatted, so callers get string.Empty rather than an exception.
            string retVal = string.Empty;
            string raw = String.Empty;
            try
            {
                // GetObject returns null for a missing id, so ToString throws and the catch below
                // turns that into empty text.
                raw = UserMessage.ResourceManager.GetObject(messageId).ToString();
            }
            catch(System.Exception)
            {
                raw = string.Empty;
            }

            try
            {

                if (!string.IsNullOrEmpty(raw))
                {
                    retVal = String.Format(raw, param);
                }
            }
            catch (Exception)
            {
                // A text whose placeholders do not match the arguments, such as "{2}" with only
                // two values, makes String.Format throw; the unformatted text is returned instead.
                retVal = raw;
            }

            return retVal;
        }
    }
}
