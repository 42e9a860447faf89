using Rendanix.Model.Request;

namespace Rendanix.Model.Response;

/// <summary>
/// 分页列表响应类
/// </summary>
[Serializable]
[DisplayName("分页列表响应类")]
public class PageResponse<T> : IResponse
{
    /// <summary>
    /// 总条数
    /// </summary>
	[Display(Name = "总条数"), DisplayName("总条数")]
	public virtual long Total { get; set; }

    /// <summary>
    /// 当前页元素
    /// </summary>
	[Display(Name = "当前页元素"), DisplayName("当前页元素")]
	public virtual IEnumerable<T> Items { get; set; }
}

/// <summary>
/// 分页查询扩展
/// </summary>
public static class PageResponseExtensions
{
    /// <summary>
    /// 取出已排序查询中请求的一页及总条数
    /// </summary>
    public static PageResponse<T> ToPage<T>(this IQueryable<T> query, PageRequest request) => new()
    {
        Total = query.LongCount(),
        Items = query.Skip((request.PageIndex - 1) * request.PageSize).Take(request.PageSize).ToList()
    };
}
