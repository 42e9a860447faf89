using Mapster;
using Microsoft.AspNetCore.Mvc;
using Rendanix.Model.Response;
using Rendanix.TaskScheduler.Request;
using Rendanix.TaskScheduler.Response;

namespace Rendanix.TaskScheduler.Controllers;

/// <summary>
/// 系统作业触发器运行记录接口（记录由调度器写入，此处只读）
/// </summary>
[ApiController]
[Route("api/[controller]/[action]")]
public class JobTriggerRecordController(TaskSchedulerDbContext db) : ControllerBase
{
    /// <summary>
    /// 获取系统作业触发器运行记录分页列表（按作业Id、触发器Id包含的文本筛选）
    /// </summary>
    [HttpGet]
    public PageResponse<JobTriggerRecordItemResponse> Page([FromQuery] PageJobTriggerRecordRequest request) =>
        db.JobTriggerRecords
            .Where(x => string.IsNullOrEmpty(request.JobId) || x.JobId.Contains(request.JobId))
            .Where(x => string.IsNullOrEmpty(request.TriggerId) || x.TriggerId.Contains(request.TriggerId))
            .OrderBy(x => x.Id).ProjectToType<JobTriggerRecordItemResponse>().ToPage(request);

    /// <summary>
    /// 获取系统作业触发器运行记录列表
    /// </summary>
    [HttpGet]
    public IEnumerable<JobTriggerRecordItemResponse> List([FromQuery] ListJobTriggerRecordRequest request) =>
        db.JobTriggerRecords.OrderBy(x => x.Id).ProjectToType<JobTriggerRecordItemResponse>().ToList();

    /// <summary>
    /// 按主键Id获取系统作业触发器运行记录
    /// </summary>
    [HttpGet]
    public JobTriggerRecordResponse Get([FromQuery] KeyJobTriggerRecordRequest request) =>
        db.JobTriggerRecords.Where(x => x.Id == request.Id).ProjectToType<JobTriggerRecordResponse>().FirstOrDefault();
}
