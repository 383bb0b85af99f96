/*
 * Carries one progress message to a ProgressHandler callback.
 */
using System;

namespace ELVENEX.Options.Common
{
    /// <summary>
    /// 操作进度事件参数，携带提示给调用方的进度信息
    /// </summary>
    public class ProgressEventArgs
    {
        /// <summary>
        /// Starts as an empty string so an unset Msg reads as empty rather than null.
        /// </summary>
        private string msg = String.Empty;

        /// <summary>
        /// 进度提示信息
        /// </summary>
        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }
    }
}
