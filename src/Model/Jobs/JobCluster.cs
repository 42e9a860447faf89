namespace Rendanix.Model.Jobs;

/// <summary>
/// 系统作业集群
/// </summary>
public class JobCluster
{
    /// <summary>
    /// 主键Id
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 作业集群Id
    /// </summary>
    public string ClusterId { get; set; }

    /// <summary>
    /// 描述信息
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public BaseStatus Status { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
    public DateTime? UpdatedTime { get; set; }
}
