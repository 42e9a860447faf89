using Rendanix.Model.Request;

namespace Rendanix.TaskScheduler.Request;

/// <summary>
/// 获取系统作业集群分页列表请求类
/// </summary>
[Serializable]
[DisplayName("获取系统作业集群分页列表请求类")]
public class PageJobClusterRequest : PageRequest
{
    
}
