namespace Rendanix.Model;

/// <summary>
/// 请求类标记接口
/// </summary>
public interface IRequest
{
}
