namespace Rendanix.TaskScheduler.Request;

/// <summary>
/// 带系统作业集群主键请求类
/// </summary>
[Serializable]
[DisplayName("带系统作业集群主键请求类")]
public class KeyJobClusterRequest : IRequest
{
    /// <summary>
    /// 主键Id
    /// </summary>
	[Display(Name = "主键Id"), DisplayName("主键Id")]
	[Required(ErrorMessage="{0}不能为空")]
	public virtual long Id { get; set; }
}
