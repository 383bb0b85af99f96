namespace ELVENEX.Options.Common
{
    /// <summary>
    /// 用于连接验证方式
    /// </summary>
    public enum SqlVerifyType
    {
        /// <summary>
        /// 通过账户数据库验证
        /// </summary>
        SqlServer,

        /// <summary>
        /// 使用windows集成
        /// </summary>
        Windows
    }
}
