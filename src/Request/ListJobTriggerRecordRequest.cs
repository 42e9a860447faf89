namespace Rendanix.TaskScheduler.Request;

/// <summary>
/// 获取系统作业触发器运行记录列表请求类
/// </summary>
[Serializable]
[DisplayName("获取系统作业触发器运行记录列表请求类")]
public class ListJobTriggerRecordRequest : IRequest
{
    
}
