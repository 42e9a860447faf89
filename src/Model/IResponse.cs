namespace Rendanix.Model;

/// <summary>
/// 响应类标记接口
/// </summary>
public interface IResponse
{
}
