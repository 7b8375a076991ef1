using System;

namespace R71Mate.UserMessages
{
    public class UserMessager
    {
        /// <summary>
        /// Die Fehlermeldung zur ID wird zurückgegeben
        /// </summary>
        /// <param name="messageId"></param>
        /// <returns></returns>
        public static string GetMessage(string messageId)
        {
            // An empty array lets placeholder-free texts format unchanged.
            return GetMessage(messageId, new string[] { });
        }

        /// <summary>
        /// Die Fehlermeldung zur ID wird zurückgegeben
        /// Ein Parameter im Fehlertext (ID) wird mit argX (X - 3 wird nicht von der Funktion unterstuezt) gefuellt.
        /// </summary>
        /// <param name="messageId"></param>
        /// <returns></returns>
        public static string GetMessage(string messageId, object arg0)
        {
            return GetMessage(messageId, new object[] { arg0 });
        }

        /// <summary>
        /// Die Fehlermeldung zur ID wird zurückgegeben
        /// Ein Parameter im Fehlertext (ID) wird mit argX (X - 3 wird nicht von der Funktion unterstuezt) gefuellt.
        /// </summary>
        /// <param name="messageId"></param>
        /// <returns></returns>
        public static string GetMessage(string messageId, object arg0, object arg1)
        {
            return GetMessage(messageId, new object[] { arg0, arg1 });

        }
        /// <summary>
        /// Die Fehlermeldung zur ID wird zurückgegeben
        /// Ein Parameter im Fehlertext (ID) wird mit argX (X - 3 wird nicht von der Funktion unterstuezt) gefuellt.
        /// </summary>
        /// <param name="messageId"></param>
        /// <returns></returns>
        public static string GetMessage(string messageId, object arg0, object arg1, object arg2)
        {
            return GetMessage(messageId, new object[] { arg0, arg1, arg2 });
        }

        public static string GetMessage(string messageId, object[] param)
        {
            string MessageText = string.Empty;
            string Message = string.Empty;

            try
            {
                // A missing ID makes GetObject return null, so ToString throws; that and any other
                // lookup failure are caught and turn into an empty text.
                Message = UserMessage.ResourceManager.GetObject(messageId).ToString();               
            }
            catch (Exception)
            {
                Message = string.Empty;
            }

            try
            {
                // An empty or missing text skips formatting, so the caller gets an empty string.
                if (!String.IsNullOrEmpty(Message))
                {
                    // Placeholders {0}, {1}, ... are filled from param by position, so a text
                    // using {2} needs at least three values, otherwise Format throws.
                    MessageText = string.Format(Message, param);
                }
            }
            catch (Exception)
            {
                // When formatting fails (bad braces or too few values), the unfilled text is
                // returned instead of an exception.
                MessageText = Message;
            }

            return MessageText;
        }
    }
}
