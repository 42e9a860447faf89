namespace Rendanix.TaskScheduler.Request;

/// <summary>
/// 设置系统作业集群请求类
/// </summary>
[Serializable]
[DisplayName("设置系统作业集群请求类")]
public class SetJobClusterRequest : IRequest
{
    /// <summary>
    /// 主键Id
    /// </summary>
	[Display(Name = "主键Id"), DisplayName("主键Id")]
	public virtual long Id { get; set; }

    /// <summary>
    /// 作业集群Id
    /// </summary>
	[Display(Name = "作业集群Id"), DisplayName("作业集群Id")]
	[Required, MaxLength(64)]
	public virtual string ClusterId { get; set; }

    /// <summary>
    /// 描述信息
    /// </summary>
	[Display(Name = "描述信息"), DisplayName("描述信息")]
	public virtual string Description { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
	[Display(Name = "状态"), DisplayName("状态")]
	public virtual BaseStatus Status { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
	[Display(Name = "更新时间"), DisplayName("更新时间")]
	public virtual DateTime? UpdatedTime { get; set; }
}
