namespace Rendanix.TaskScheduler.Request;

/// <summary>
/// 获取系统作业集群列表请求类
/// </summary>
[Serializable]
[DisplayName("获取系统作业集群列表请求类")]
public class ListJobClusterRequest : IRequest
{
    
}
