/*
 * Adds JobId, GroupName and Description strings to what PageRequest carries; none of the three is
 * marked Required.
 */
using Rendanix.Model.Request;

namespace Rendanix.TaskScheduler.Request;

/// <summary>
/// 获取系统作业信息分页列表请求类
/// </summary>
[Serializable]
[DisplayName("获取系统作业信息分页列表请求类")]
public class PageJobDetailRequest : PageRequest
{
    public virtual string JobId { get; set; }
    
    public virtual string GroupName { get; set; }

    public virtual string Description { get; set; }
}
