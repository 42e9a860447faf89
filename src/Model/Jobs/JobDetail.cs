namespace Rendanix.Model.Jobs;

/// <summary>
/// 系统作业信息
/// </summary>
public class JobDetail
{
    /// <summary>
    /// 主键Id
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 作业Id
    /// </summary>
    public string JobId { get; set; }

    /// <summary>
    /// 组名称
    /// </summary>
    public string GroupName { get; set; }

    /// <summary>
    /// 作业类型
    /// </summary>
    public string JobType { get; set; }

    /// <summary>
    /// 程序集
    /// </summary>
    public string AssemblyName { get; set; }

    /// <summary>
    /// 描述信息
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// 是否并行执行
    /// </summary>
    public bool Concurrent { get; set; }

    /// <summary>
    /// 是否扫描特性触发器
    /// </summary>
    public bool IncludeAnnotation { get; set; }

    /// <summary>
    /// 额外数据
    /// </summary>
    public string Properties { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
    public DateTime? UpdatedTime { get; set; }

    /// <summary>
    /// 作业创建类型
    /// </summary>
    public JobCreateType CreateType { get; set; }

    /// <summary>
    /// 脚本代码
    /// </summary>
    public string ScriptCode { get; set; }
}
