using System;

using MateTools.UserMessages;

namespace MateTools.UserMessages
{
    /// <summary>
    /// Exception that don't need to show any message boxes.
    /// </summary>
    public class ReturnException : ApplicationException
    {
        /// <summary>
        /// Takes no message ID, so no user message text is looked up.
        /// </summary>
        public ReturnException()
        {
        }
    }
}
