// Furion 框架的替身（Furion 无法从 NuGet 获取）：仅提供本项目用到的成员。
namespace Furion;

/// <summary>
/// 标记类型不被框架扫描
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
public sealed class SuppressSnifferAttribute : Attribute
{
}
