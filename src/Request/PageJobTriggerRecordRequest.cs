using Rendanix.Model.Request;

namespace Rendanix.TaskScheduler.Request;

/// <summary>
/// 获取系统作业触发器运行记录分页列表请求类
/// </summary>
[Serializable]
[DisplayName("获取系统作业触发器运行记录分页列表请求类")]
public class PageJobTriggerRecordRequest : PageRequest
{
    /// <summary>
    /// 作业Id
    /// </summary>
	public string JobId { get; set; }
    
    /// <summary>
    /// 触发器Id
    /// </summary>
	public string TriggerId { get; set; }
}
