using System;

namespace AlneBex.UserMessages
{
    /// <summary>
    /// 戻る（処理抜け）用の例外クラス。
    /// </summary>
    public class ReturnException : ApplicationException
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public ReturnException()
        {
        }
    }
}
