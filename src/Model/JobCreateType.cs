namespace Rendanix.Model;

/// <summary>
/// 作业创建类型
/// </summary>
public enum JobCreateType
{
    /// <summary>
    /// 静态作业（程序集中的作业类型）
    /// </summary>
    Static,

    /// <summary>
    /// 脚本作业（由脚本代码创建）
    /// </summary>
    Script
}
