/*
 * Carries only the string JobId of one job to fetch.
 */
namespace Rendanix.TaskScheduler.Request;

public class JobDetailRequest : IRequest
{
    public string JobId { get; set; }
}
