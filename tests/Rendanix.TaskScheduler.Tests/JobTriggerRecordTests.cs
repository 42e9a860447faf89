/*
 * Checks the read-only JobTriggerRecord endpoints against records inserted directly into the
 * database. WithRecords writes four records and keeps them. After saving, they carry their
 * generated Ids, which the tests use as the expected results.
 */
using System.Net.Http.Json;
using Rendanix.Model.Jobs;
using Rendanix.Model.Response;
using Rendanix.TaskScheduler.Response;

namespace Rendanix.TaskScheduler.Tests;

/// <summary>
/// 系统作业触发器运行记录接口测试
/// </summary>
public class JobTriggerRecordTests
{
    /// <summary>
    /// 经数据库写入调度器产生的两个作业、两个触发器的运行记录
    /// </summary>
    private static (HttpClient, List<JobTriggerRecord>) WithRecords(TestService service)
    {
        var time = new DateTime(2026, 1, 2, 3, 4, 5);
        // The cross join yields job-1/trigger-a, job-1/trigger-b, job-2/trigger-a and
        // job-2/trigger-b, which is also their Id order.
        var records = (from jobId in new[] { "job-1", "job-2" }
                       from triggerId in new[] { "trigger-a", "trigger-b" }
                       select new JobTriggerRecord
                       {
                           JobId = jobId, TriggerId = triggerId, NumberOfRuns = 3, LastRunTime = time, NextRunTime = time.AddMinutes(1),
                           Status = BaseStatus.Disable, Result = jobId + " " + triggerId, ElapsedTime = 25, CreatedTime = time
                       }).ToList();
        service.WithDb(db =>
        {
            db.AddRange(records);
            // SaveChanges writes the generated Id back into each record object.
            return db.SaveChanges();
        });
        return (service.CreateClient(), records);
    }

    [Fact]
    public async Task Page_keeps_the_records_whose_JobId_and_TriggerId_contain_the_filters()
    {
        using var service = new TestService();
        var (client, records) = WithRecords(service);
        // b-1 occurs only in job-1 and r-b only in trigger-b, so the first two cases keep two
        // records and the third keeps one. An unused filter is given as an empty string, which
        // every value contains.
        foreach (var (query, jobId, triggerId) in new[] { ("jobId=b-1", "job-1", ""), ("triggerId=r-b", "", "trigger-b"), ("jobId=job-2&triggerId=trigger-a", "job-2", "trigger-a") })
        {
            var expected = records.Where(x => x.JobId.Contains(jobId) && x.TriggerId.Contains(triggerId)).Select(x => x.Id);
            var page = await client.GetFromJsonAsync<PageResponse<JobTriggerRecordItemResponse>>($"api/JobTriggerRecord/Page?{query}");
            Assert.Equal(expected.Count(), page.Total);
            // Items must match in Id order as well as in number.
            Assert.Equal(expected, page.Items.Select(x => x.Id));
        }
    }

    [Fact]
    public async Task List_returns_every_record()
    {
        using var service = new TestService();
        var (client, records) = WithRecords(service);
        Assert.Equivalent(records, await client.GetFromJsonAsync<List<JobTriggerRecordItemResponse>>("api/JobTriggerRecord/List"));
    }

    [Fact]
    public async Task Get_returns_the_record_with_every_field_as_stored()
    {
        using var service = new TestService();
        var (client, records) = WithRecords(service);
        // records[2] is the job-2/trigger-a record.
        Assert.Equivalent(records[2], await client.GetFromJsonAsync<JobTriggerRecordResponse>($"api/JobTriggerRecord/Get?id={records[2].Id}"));
    }
}
