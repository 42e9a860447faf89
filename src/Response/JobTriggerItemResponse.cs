using Furion.Schedule;

namespace Rendanix.TaskScheduler.Response;

/// <summary>
/// 系统作业触发器列表元素响应类
/// </summary>
[Serializable]
[DisplayName("系统作业触发器列表元素响应类")]
public class JobTriggerItemResponse : IResponse
{
    /// <summary>
    /// 主键Id
    /// </summary>
	[Display(Name = "主键Id"), DisplayName("主键Id")]
	public virtual long Id { get; set; }

    /// <summary>
    /// 触发器Id
    /// </summary>
	[Display(Name = "触发器Id"), DisplayName("触发器Id")]
	public virtual string TriggerId { get; set; }

    /// <summary>
    /// 作业Id
    /// </summary>
	[Display(Name = "作业Id"), DisplayName("作业Id")]
	public virtual string JobId { get; set; }

    /// <summary>
    /// 触发器类型
    /// </summary>
	[Display(Name = "触发器类型"), DisplayName("触发器类型")]
	public virtual string TriggerType { get; set; }

    /// <summary>
    /// 程序集
    /// </summary>
	[Display(Name = "程序集"), DisplayName("程序集")]
	public virtual string AssemblyName { get; set; }

    /// <summary>
    /// 参数
    /// </summary>
	[Display(Name = "参数"), DisplayName("参数")]
	public virtual string Args { get; set; }

    /// <summary>
    /// 描述信息
    /// </summary>
	[Display(Name = "描述信息"), DisplayName("描述信息")]
	public virtual string Description { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
	[Display(Name = "状态"), DisplayName("状态")]
	public virtual TriggerStatus Status { get; set; } = TriggerStatus.Ready;

    /// <summary>
    /// 起始时间
    /// </summary>
	[Display(Name = "起始时间"), DisplayName("起始时间")]
	public virtual DateTime? StartTime { get; set; }

    /// <summary>
    /// 结束时间
    /// </summary>
	[Display(Name = "结束时间"), DisplayName("结束时间")]
	public virtual DateTime? EndTime { get; set; }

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
    /// 触发次数
    /// </summary>
	[Display(Name = "触发次数"), DisplayName("触发次数")]
	public virtual long NumberOfRuns { get; set; }

    /// <summary>
    /// 最大触发次数
    /// </summary>
	[Display(Name = "最大触发次数"), DisplayName("最大触发次数")]
	public virtual long MaxNumberOfRuns { get; set; }

    /// <summary>
    /// 出错次数
    /// </summary>
	[Display(Name = "出错次数"), DisplayName("出错次数")]
	public virtual long NumberOfErrors { get; set; }

    /// <summary>
    /// 最大出错次数
    /// </summary>
	[Display(Name = "最大出错次数"), DisplayName("最大出错次数")]
	public virtual long MaxNumberOfErrors { get; set; }

    /// <summary>
    /// 重试次数
    /// </summary>
	[Display(Name = "重试次数"), DisplayName("重试次数")]
	public virtual int NumRetries { get; set; }

    /// <summary>
    /// 重试间隔时间(ms)
    /// </summary>
	[Display(Name = "重试间隔时间(ms)"), DisplayName("重试间隔时间(ms)")]
	public virtual int RetryTimeout { get; set; }

    /// <summary>
    /// 是否立即启动
    /// </summary>
	[Display(Name = "是否立即启动"), DisplayName("是否立即启动")]
	public virtual bool StartNow { get; set; }

    /// <summary>
    /// 是否启动时执行一次
    /// </summary>
	[Display(Name = "是否启动时执行一次"), DisplayName("是否启动时执行一次")]
	public virtual bool RunOnStart { get; set; }

    /// <summary>
    /// 是否重置触发次数
    /// </summary>
	[Display(Name = "是否重置触发次数"), DisplayName("是否重置触发次数")]
	public virtual bool ResetOnlyOnce { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
	[Display(Name = "更新时间"), DisplayName("更新时间")]
	public virtual DateTime? UpdatedTime { get; set; }
}
