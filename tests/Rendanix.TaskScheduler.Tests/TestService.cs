/*
 * Starts the real program against a temporary SQLite file per instance and lets tests reach its
 * database context directly.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;

namespace Rendanix.TaskScheduler.Tests;

/// <summary>
/// 在临时数据库文件上启动的真实程序
/// </summary>
public sealed class TestService : WebApplicationFactory<Program>
{
    private readonly string databaseFile = Path.GetTempFileName();

    /// <summary>
    /// Overrides the connection string that Program.cs reads, pointing it at this instance's file.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseSetting("ConnectionStrings:TaskScheduler", $"Data Source={databaseFile}");

    /// <summary>
    /// 经程序自身的数据库上下文读写（如写入调度器产生的触发器和运行记录）
    /// </summary>
    public T WithDb<T>(Func<TaskSchedulerDbContext, T> work)
    {
        // Each call gets its own scope, so the context is disposed once work returns.
        using var scope = Services.CreateScope();
        return work(scope.ServiceProvider.GetRequiredService<TaskSchedulerDbContext>());
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        // Pooled connections are cleared so none still holds the file when it is deleted.
        SqliteConnection.ClearAllPools();
        File.Delete(databaseFile);
    }
}
