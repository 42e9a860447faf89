// Furion 框架的替身（Furion 无法从 NuGet 获取）：仅提供本项目用到的成员。
namespace Furion.Schedule;

/// <summary>
/// 作业触发器状态
/// </summary>
public enum TriggerStatus
{
    /// <summary>
    /// 就绪
    /// </summary>
    Ready
}
