using Rendanix.Model.Jobs;

namespace Rendanix.TaskScheduler.Response;

/// <summary>
/// 系统作业信息列表元素响应类
/// </summary>
[Serializable]
[DisplayName("系统作业信息列表元素响应类")]
public class JobDetailItemResponse : IResponse
{
	/// <summary>
	/// 作业信息
	/// </summary>
	public JobDetail JobDetail { get; set; }
	
	/// <summary>
	/// 触发器集合
	/// </summary>
	public IEnumerable<JobTrigger> JobTriggers { get; set; }
}
