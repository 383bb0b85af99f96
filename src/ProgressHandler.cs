using System;

namespace ELVENEX.Options.Common
{
    /// <summary>
    /// 提示事件，用于提示操作进度
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ProgressHandler(Object sender, ProgressEventArgs e);
}
