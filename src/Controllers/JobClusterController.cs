/*
 * Serves HTTP endpoints over the JobClusters table. Reads run as Mapster projections ordered by
 * Id, and Page counts the query before cutting out the requested one-based page. Get yields null
 * when no row has the Id. Set and SetStatus load or create a tracked row, change it and save it.
 */
using Mapster;
using Microsoft.AspNetCore.Mvc;
using Rendanix.Model.Jobs;
using Rendanix.Model.Response;
using Rendanix.TaskScheduler.Request;
using Rendanix.TaskScheduler.Response;

namespace Rendanix.TaskScheduler.Controllers;

/// <summary>
/// 系统作业集群接口
/// </summary>
[ApiController]
[Route("api/[controller]/[action]")]
public class JobClusterController(TaskSchedulerDbContext db) : ControllerBase
{
    /// <summary>
    /// 获取系统作业集群分页列表
    /// </summary>
    [HttpGet]
    public PageResponse<JobClusterItemResponse> Page([FromQuery] PageJobClusterRequest request) =>
        db.JobClusters.OrderBy(x => x.Id).ProjectToType<JobClusterItemResponse>().ToPage(request);

    /// <summary>
    /// 获取系统作业集群列表
    /// </summary>
    [HttpGet]
    public IEnumerable<JobClusterItemResponse> List([FromQuery] ListJobClusterRequest request) =>
        db.JobClusters.OrderBy(x => x.Id).ProjectToType<JobClusterItemResponse>().ToList();

    /// <summary>
    /// 按主键Id获取系统作业集群
    /// </summary>
    [HttpGet]
    public JobClusterResponse Get([FromQuery] KeyJobClusterRequest request) =>
        db.JobClusters.Where(x => x.Id == request.Id).ProjectToType<JobClusterResponse>().FirstOrDefault();

    /// <summary>
    /// 设置系统作业集群（主键Id为0时新增，否则更新），返回主键Id
    /// </summary>
    [HttpPost]
    public ActionResult<long> Set(SetJobClusterRequest request)
    {
        // Id 0 means a new row, and any other Id must already exist; Find returns null for an
        // unknown Id, which becomes a 404.
        var row = request.Id == 0 ? new JobCluster() : db.JobClusters.Find(request.Id);
        if (row == null) return NotFound();
        // Adapt copies the request onto row. Update then marks a row with no key as added and an
        // existing one as modified, and SaveChanges fills in the generated Id returned below.
        db.Update(request.Adapt(row));
        db.SaveChanges();
        return row.Id;
    }

    /// <summary>
    /// 设置系统作业集群启/禁用状态
    /// </summary>
    [HttpPost]
    public IActionResult SetStatus(SetStatusJobClusterRequest request)
    {
        var row = db.JobClusters.Find(request.Id);
        if (row == null) return NotFound();
        // Only Status changes on the tracked row, so saving writes just that column and leaves the
        // others as stored.
        row.Status = request.Status;
        db.SaveChanges();
        return Ok();
    }
}
