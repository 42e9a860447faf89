/*
 * Drives the JobCluster endpoints through HTTP against a fresh database per test. Requests built
 * by Cluster are kept and given the Id that Set returns. They are then compared member by member
 * with what the endpoints send back, so every stored field must come out unchanged.
 */
using System.Net;
using System.Net.Http.Json;
using Rendanix.Model.Response;
using Rendanix.TaskScheduler.Request;
using Rendanix.TaskScheduler.Response;

namespace Rendanix.TaskScheduler.Tests;

/// <summary>
/// 系统作业集群接口测试
/// </summary>
public class JobClusterTests
{
    private static SetJobClusterRequest Cluster(string clusterId) =>
        new() { ClusterId = clusterId, Description = clusterId + " nodes", UpdatedTime = new DateTime(2026, 1, 2, 3, 4, 5) };

    /// <summary>
    /// Posts the request and reads the returned primary key from the response body.
    /// </summary>
    private static async Task<long> Set(HttpClient client, SetJobClusterRequest cluster) =>
        await (await client.PostAsJsonAsync("api/JobCluster/Set", cluster)).Content.ReadFromJsonAsync<long>();

    private static async Task<(HttpClient, SetJobClusterRequest[])> SetTwoClusters(TestService service)
    {
        var client = service.CreateClient();
        var clusters = new[] { Cluster("east"), Cluster("west") };
        foreach (var cluster in clusters)
            cluster.Id = await Set(client, cluster);
        return (client, clusters);
    }

    [Fact]
    public async Task Set_adds_then_updates_and_Get_returns_what_was_stored()
    {
        using var service = new TestService();
        var client = service.CreateClient();
        var update = Cluster("east");
        update.Id = await Set(client, update);
        (update.ClusterId, update.Status) = ("east-2", BaseStatus.Disable);
        Assert.Equal(update.Id, await Set(client, update));
        Assert.Equivalent(update, await client.GetFromJsonAsync<JobClusterResponse>($"api/JobCluster/Get?id={update.Id}"));
    }

    [Fact]
    public async Task Page_returns_one_page_of_the_clusters_by_Id_and_the_total()
    {
        using var service = new TestService();
        var (client, clusters) = await SetTwoClusters(service);
        for (var index = 1; index <= 2; index++)
        {
            // With pageSize=1, index 1 skips 0 rows and index 2 skips 1, so the pages hold east
            // and then west, each reporting the total of 2.
            var page = await client.GetFromJsonAsync<PageResponse<JobClusterItemResponse>>($"api/JobCluster/Page?pageIndex={index}&pageSize=1");
            Assert.Equal(2, page.Total);
            Assert.Equivalent(clusters[index - 1], Assert.Single(page.Items));
        }
    }

    [Fact]
    public async Task List_returns_every_cluster()
    {
        using var service = new TestService();
        var (client, clusters) = await SetTwoClusters(service);
        Assert.Equivalent(clusters, await client.GetFromJsonAsync<List<JobClusterItemResponse>>("api/JobCluster/List"));
    }

    [Fact]
    public async Task SetStatus_disables_and_enables_a_cluster_without_touching_its_other_fields()
    {
        using var service = new TestService();
        var client = service.CreateClient();
        var cluster = Cluster("east");
        cluster.Id = await Set(client, cluster);
        foreach (var status in new[] { BaseStatus.Disable, BaseStatus.Enable })
        {
            (await client.PostAsJsonAsync("api/JobCluster/SetStatus", new SetStatusJobClusterRequest { Id = cluster.Id, Status = status })).EnsureSuccessStatusCode();
            // The expected copy changes only Status, so any other field altered by SetStatus would
            // fail the comparison.
            cluster.Status = status;
            Assert.Equivalent(cluster, await client.GetFromJsonAsync<JobClusterResponse>($"api/JobCluster/Get?id={cluster.Id}"));
        }
    }

    [Fact]
    public async Task Set_refuses_an_empty_ClusterId_and_SetStatus_an_unknown_Id()
    {
        using var service = new TestService();
        var client = service.CreateClient();
        // An empty ClusterId is expected to be refused with 400 before anything is stored.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsJsonAsync("api/JobCluster/Set", Cluster(""))).StatusCode);
        var setStatus = await client.PostAsJsonAsync("api/JobCluster/SetStatus", new SetStatusJobClusterRequest { Id = 42, Status = BaseStatus.Disable });
        Assert.Equal(HttpStatusCode.NotFound, setStatus.StatusCode);
        // Neither refused request may leave a row behind.
        Assert.Empty(service.WithDb(db => db.JobClusters.ToList()));
    }
}
