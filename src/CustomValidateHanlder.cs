using System;

namespace ELVENEX.Options.Common
{
    /// <summary>
    /// 自定义验证函数
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="result"></param>
    public delegate void CustomValidateHanlder(Object sender, ValidResult result);
}
