/*
 * Drives the JobDetail endpoints over HTTP, with triggers written straight into the database as
 * the scheduler would write them. Two jobs, alpha and beta, each get one trigger named after them.
 * Any response item can then be checked for carrying exactly its own trigger.
 */
using System.Net;
using System.Net.Http.Json;
using Rendanix.Model.Jobs;
using Rendanix.TaskScheduler.Request;
using Rendanix.TaskScheduler.Response;
using Rendanix.Model.Response;

namespace Rendanix.TaskScheduler.Tests;

/// <summary>
/// 系统作业信息接口测试
/// </summary>
public class JobDetailTests
{
    /// <summary>
    /// Every job shares the same type, assembly, properties and timestamp; only JobId, group and
    /// description vary between calls.
    /// </summary>
    private static SetJobDetailRequest Job(string jobId, string groupName, string description) => new()
    {
        JobId = jobId, GroupName = groupName, Description = description, JobType = "Demo.Job", AssemblyName = "Demo",
        Concurrent = true, Properties = "{}", UpdatedTime = new DateTime(2026, 1, 2, 3, 4, 5)
    };

    private static async Task<long> Set(HttpClient client, SetJobDetailRequest job) =>
        await (await client.PostAsJsonAsync("api/JobDetail/Set", job)).Content.ReadFromJsonAsync<long>();

    /// <summary>
    /// 经接口设置 alpha、beta 两个作业，并经数据库写入各自的触发器
    /// </summary>
    private static async Task<HttpClient> SetTwoJobsWithTriggers(TestService service)
    {
        var client = service.CreateClient();
        await Set(client, Job("alpha", "group-1", "nightly report"));
        await Set(client, Job("beta", "group-2", "hourly sync"));
        // Triggers have no endpoint here, so they are written through the program's own context.
        service.WithDb(db =>
        {
            db.AddRange(new JobTrigger { JobId = "alpha", TriggerId = "alpha-cron" }, new JobTrigger { JobId = "beta", TriggerId = "beta-cron" });
            return db.SaveChanges();
        });
        return client;
    }

    private static void AssertOwnTriggers(JobDetailItemResponse item) =>
        Assert.Equal([item.JobDetail.JobId + "-cron"], item.JobTriggers.Select(x => x.TriggerId));

    [Fact]
    public async Task Set_adds_then_updates_and_Get_and_GetByJobId_return_what_was_stored()
    {
        using var service = new TestService();
        var client = service.CreateClient();
        var id = await Set(client, Job("job-a", "group-a", "first"));
        var update = Job("job-a", "group-b", "changed");
        (update.Id, update.CreateType, update.ScriptCode) = (id, JobCreateType.Script, "return 1;");
        Assert.Equal(id, await Set(client, update));

        // Both lookups, by primary key and by JobId, must give the same updated record.
        foreach (var url in new[] { $"api/JobDetail/Get?id={id}", "api/JobDetail/GetByJobId?jobId=job-a" })
        {
            var job = await client.GetFromJsonAsync<JobDetailResponse>(url);
            Assert.Equivalent(update, job);
        }
    }

    [Fact]
    public async Task Page_filters_by_JobId_GroupName_and_Description_and_pages_by_Id()
    {
        using var service = new TestService();
        var client = await SetTwoJobsWithTriggers(service);
        foreach (var (query, total, expected) in new[]
        {
            ("jobId=lph", 1, "alpha"), ("groupName=up-2", 1, "beta"), ("description=report", 1, "alpha"), ("pageIndex=2&pageSize=1", 2, "beta")
        })
        {
            var page = await client.GetFromJsonAsync<PageResponse<JobDetailItemResponse>>($"api/JobDetail/Page?{query}");
            Assert.Equal(total, page.Total);
            var item = Assert.Single(page.Items);
            Assert.Equal(expected, item.JobDetail.JobId);
            AssertOwnTriggers(item);
        }
    }

    [Fact]
    public async Task List_returns_every_job_with_its_own_triggers()
    {
        using var service = new TestService();
        var client = await SetTwoJobsWithTriggers(service);
        var jobs = await client.GetFromJsonAsync<List<JobDetailItemResponse>>("api/JobDetail/List");
        // Order follows Id, and alpha was stored first.
        Assert.Equal(["alpha", "beta"], jobs.Select(x => x.JobDetail.JobId));
        Assert.All(jobs, AssertOwnTriggers);
    }

    [Fact]
    public async Task Delete_removes_the_job_and_its_triggers_only()
    {
        using var service = new TestService();
        var client = await SetTwoJobsWithTriggers(service);
        (await client.PostAsJsonAsync("api/JobDetail/Delete", new DeleteJobDetailRequest { JobId = "alpha" })).EnsureSuccessStatusCode();
        // Beta and its trigger must survive the removal of alpha.
        Assert.Equal(["beta"], service.WithDb(db => db.JobDetails.Select(x => x.JobId).ToList()));
        Assert.Equal(["beta"], service.WithDb(db => db.JobTriggers.Select(x => x.JobId).ToList()));
    }

    [Fact]
    public async Task Set_refuses_an_empty_JobId_or_an_unknown_Id_and_Get_of_an_unknown_Id_has_no_body()
    {
        using var service = new TestService();
        var client = service.CreateClient();
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsJsonAsync("api/JobDetail/Set", Job("", "g", "d"))).StatusCode);
        var unknown = Job("job-x", "g", "d");
        unknown.Id = 42;
        // A non-zero Id that does not exist gives 404 rather than an insert.
        Assert.Equal(HttpStatusCode.NotFound, (await client.PostAsJsonAsync("api/JobDetail/Set", unknown)).StatusCode);
        Assert.Empty(service.WithDb(db => db.JobDetails.ToList()));
        var get = await client.GetAsync("api/JobDetail/Get?id=42");
        // A null result from Get is sent as 204 with an empty body.
        Assert.Equal(HttpStatusCode.NoContent, get.StatusCode);
        Assert.Empty(await get.Content.ReadAsStringAsync());
    }
}
