namespace Rendanix.TaskScheduler.Request;

/// <summary>
/// 设置系统作业集群启/禁用状态请求类
/// </summary>
[Serializable]
[DisplayName("设置系统作业集群启/禁用状态请求类")]
public class SetStatusJobClusterRequest : KeyJobClusterRequest
{
    /// <summary>
    /// 状态
    /// </summary>
	[Display(Name = "状态"), DisplayName("状态")]
	[Required(ErrorMessage="{0}不能为空")]
	public virtual BaseStatus Status { get; set; }
}
