using Rendanix.Model;

namespace Rendanix.TaskScheduler.Response;

/// <summary>
/// 系统作业信息对象响应类
/// </summary>
[Serializable]
[DisplayName("系统作业信息对象响应类")]
public class JobDetailResponse : IResponse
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
    /// 组名称
    /// </summary>
	[Display(Name = "组名称"), DisplayName("组名称")]
	public virtual string GroupName { get; set; }

    /// <summary>
    /// 作业类型
    /// </summary>
	[Display(Name = "作业类型"), DisplayName("作业类型")]
	public virtual string JobType { get; set; }

    /// <summary>
    /// 程序集
    /// </summary>
	[Display(Name = "程序集"), DisplayName("程序集")]
	public virtual string AssemblyName { get; set; }

    /// <summary>
    /// 描述信息
    /// </summary>
	[Display(Name = "描述信息"), DisplayName("描述信息")]
	public virtual string Description { get; set; }

    /// <summary>
    /// 是否并行执行
    /// </summary>
	[Display(Name = "是否并行执行"), DisplayName("是否并行执行")]
	public virtual bool Concurrent { get; set; }

    /// <summary>
    /// 是否扫描特性触发器
    /// </summary>
	[Display(Name = "是否扫描特性触发器"), DisplayName("是否扫描特性触发器")]
	public virtual bool IncludeAnnotation { get; set; }

    /// <summary>
    /// 额外数据
    /// </summary>
	[Display(Name = "额外数据"), DisplayName("额外数据")]
	public virtual string Properties { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
	[Display(Name = "更新时间"), DisplayName("更新时间")]
	public virtual DateTime? UpdatedTime { get; set; }

    /// <summary>
    /// 作业创建类型
    /// </summary>
    [Display(Name = "作业创建类型"), DisplayName("作业创建类型")]
    public virtual int CreateType { get; set; }

    /// <summary>
    /// 脚本代码
    /// </summary>
    [Display(Name = "脚本代码"), DisplayName("脚本代码")]
    public virtual string ScriptCode { get; set; }
}
