using Microsoft.EntityFrameworkCore;
using Rendanix.Model.Jobs;

namespace Rendanix.TaskScheduler;

/// <summary>
/// 任务调度数据库上下文（触发器与运行记录由调度器写入）
/// </summary>
public class TaskSchedulerDbContext(DbContextOptions<TaskSchedulerDbContext> options) : DbContext(options)
{
    /// <summary>
    /// 系统作业信息表
    /// </summary>
    public DbSet<JobDetail> JobDetails => Set<JobDetail>();

    /// <summary>
    /// 系统作业触发器表
    /// </summary>
    public DbSet<JobTrigger> JobTriggers => Set<JobTrigger>();

    /// <summary>
    /// 系统作业集群表
    /// </summary>
    public DbSet<JobCluster> JobClusters => Set<JobCluster>();

    /// <summary>
    /// 系统作业触发器运行记录表
    /// </summary>
    public DbSet<JobTriggerRecord> JobTriggerRecords => Set<JobTriggerRecord>();
}
