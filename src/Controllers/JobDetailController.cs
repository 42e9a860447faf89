/*
 * Serves HTTP endpoints over job details and the triggers that share their JobId. Page and List
 * pass the chosen JobDetail rows through WithTriggers, which fetches every matching trigger in one
 * query and groups them per job in memory. Get and GetByJobId project one row or return null. Set
 * creates or updates by Id, and Delete removes a JobId's triggers and details in one save.
 */
using Mapster;
using Microsoft.AspNetCore.Mvc;
using Rendanix.Model.Jobs;
using Rendanix.Model.Response;
using Rendanix.TaskScheduler.Request;
using Rendanix.TaskScheduler.Response;

namespace Rendanix.TaskScheduler.Controllers;

/// <summary>
/// 系统作业信息接口
/// </summary>
[ApiController]
[Route("api/[controller]/[action]")]
public class JobDetailController(TaskSchedulerDbContext db) : ControllerBase
{
    /// <summary>
    /// 获取系统作业信息分页列表（按作业Id、组名称、描述信息包含的文本筛选）
    /// </summary>
    [HttpGet]
    public PageResponse<JobDetailItemResponse> Page([FromQuery] PageJobDetailRequest request)
    {
        // Each filter is skipped when its value is null or empty; otherwise it keeps rows whose
        // column contains the text, so jobId=lph keeps alpha. ToPage counts the filtered rows
        // before taking the page, so Total is the filtered count.
        var page = db.JobDetails
            .Where(x => string.IsNullOrEmpty(request.JobId) || x.JobId.Contains(request.JobId))
            .Where(x => string.IsNullOrEmpty(request.GroupName) || x.GroupName.Contains(request.GroupName))
            .Where(x => string.IsNullOrEmpty(request.Description) || x.Description.Contains(request.Description))
            .OrderBy(x => x.Id).ToPage(request);
        // Triggers are fetched only for the jobs on this page, not for every filtered job.
        return new() { Total = page.Total, Items = WithTriggers(page.Items) };
    }

    /// <summary>
    /// 获取系统作业信息列表
    /// </summary>
    [HttpGet]
    public IEnumerable<JobDetailItemResponse> List([FromQuery] ListJobDetailRequest request) =>
        WithTriggers(db.JobDetails.OrderBy(x => x.Id).ToList());

    /// <summary>
    /// 按主键Id获取系统作业信息
    /// </summary>
    [HttpGet]
    public JobDetailResponse Get([FromQuery] KeyJobDetailRequest request) =>
        db.JobDetails.Where(x => x.Id == request.Id).ProjectToType<JobDetailResponse>().FirstOrDefault();

    /// <summary>
    /// 按作业Id获取系统作业信息
    /// </summary>
    [HttpGet]
    public JobDetailResponse GetByJobId([FromQuery] JobDetailRequest request) =>
        db.JobDetails.Where(x => x.JobId == request.JobId).ProjectToType<JobDetailResponse>().FirstOrDefault();

    /// <summary>
    /// 设置系统作业信息（主键Id为0时新增，否则更新），返回主键Id
    /// </summary>
    [HttpPost]
    public ActionResult<long> Set(SetJobDetailRequest request)
    {
        // Same add-or-update rule as the cluster Set: Id 0 creates a row, and an unknown Id gives
        // 404.
        var row = request.Id == 0 ? new JobDetail() : db.JobDetails.Find(request.Id);
        if (row == null) return NotFound();
        db.Update(request.Adapt(row));
        db.SaveChanges();
        return row.Id;
    }

    /// <summary>
    /// 按作业Id删除系统作业信息及其触发器
    /// </summary>
    [HttpPost]
    public void Delete(DeleteJobDetailRequest request)
    {
        // Both removals are queued and written by the one SaveChanges below, so a job and its
        // triggers go together; an unknown JobId removes nothing and still returns success.
        db.RemoveRange(db.JobTriggers.Where(x => x.JobId == request.JobId));
        db.RemoveRange(db.JobDetails.Where(x => x.JobId == request.JobId));
        db.SaveChanges();
    }

    /// <summary>
    /// 为每个作业附上作业Id相同的触发器
    /// </summary>
    private List<JobDetailItemResponse> WithTriggers(IEnumerable<JobDetail> jobs)
    {
        // The trigger query matches these JobIds with one IN list. Both callers pass materialised
        // lists, since jobs is enumerated again below.
        var jobIds = jobs.Select(x => x.JobId).ToList();
        var triggers = db.JobTriggers.Where(x => jobIds.Contains(x.JobId)).ToList();
        // Each job gets the triggers whose JobId equals its own, or an empty list when it has
        // none.
        return jobs.Select(x => new JobDetailItemResponse { JobDetail = x, JobTriggers = triggers.Where(t => t.JobId == x.JobId).ToList() }).ToList();
    }
}
