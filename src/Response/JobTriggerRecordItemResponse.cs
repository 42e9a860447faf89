namespace Rendanix.TaskScheduler.Response;

/// <summary>
/// 系统作业触发器运行记录列表元素响应类
/// </summary>
[Serializable]
[DisplayName("系统作业触发器运行记录列表元素响应类")]
public class JobTriggerRecordItemResponse : IResponse
{
    /// <summary>
    /// 主键Id
    /// </summary>
	[Display(Name = "主键Id"), DisplayName("主键Id")]
	public virtual long Id { get; set; }

    /// <summary>
    /// 作业Id
    /// </summary>
	[Display(Name = "作业Id"), DisplayName("作业Id")]
	public virtual string JobId { get; set; }

    /// <summary>
    /// 触发器Id
    /// </summary>
	[Display(Name = "触发器Id"), DisplayName("触发器Id")]
	public virtual string TriggerId { get; set; }

    /// <summary>
    /// 当前运行次数
    /// </summary>
	[Display(Name = "当前运行次数"), DisplayName("当前运行次数")]
	public virtual long NumberOfRuns { get; set; }

    /// <summary>
    /// 最近运行时间
    /// </summary>
	[Display(Name = "最近运行时间"), DisplayName("最近运行时间")]
	public virtual DateTime? LastRunTime { get; set; }

    /// <summary>
    /// 下一次运行时间
    /// </summary>
	[Display(Name = "下一次运行时间"), DisplayName("下一次运行时间")]
	public virtual DateTime? NextRunTime { get; set; }

    /// <summary>
    /// 触发器状态
    /// </summary>
	[Display(Name = "触发器状态"), DisplayName("触发器状态")]
	public virtual BaseStatus Status { get; set; }

    /// <summary>
    /// 本次执行结果
    /// </summary>
	[Display(Name = "本次执行结果"), DisplayName("本次执行结果")]
	public virtual string Result { get; set; }

    /// <summary>
    /// 本次执行耗时
    /// </summary>
	[Display(Name = "本次执行耗时"), DisplayName("本次执行耗时")]
	public virtual long ElapsedTime { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
	[Display(Name = "创建时间"), DisplayName("创建时间")]
	public virtual DateTime? CreatedTime { get; set; }
}
