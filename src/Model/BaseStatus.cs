namespace Rendanix.Model;

/// <summary>
/// 启用/禁用状态
/// </summary>
public enum BaseStatus
{
    /// <summary>
    /// 启用
    /// </summary>
    Enable,

    /// <summary>
    /// 禁用
    /// </summary>
    Disable
}
