namespace Rendanix.Model.Request;

/// <summary>
/// 分页请求类
/// </summary>
[Serializable]
[DisplayName("分页请求类")]
public class PageRequest : IRequest
{
    /// <summary>
    /// 页码（从1开始）
    /// </summary>
	[Display(Name = "页码"), DisplayName("页码")]
	public virtual int PageIndex { get; set; } = 1;

    /// <summary>
    /// 每页条数
    /// </summary>
	[Display(Name = "每页条数"), DisplayName("每页条数")]
	public virtual int PageSize { get; set; } = 20;
}
