/*
 * Carries only the string JobId of a job to delete.
 */
namespace Rendanix.TaskScheduler.Request;

public class DeleteJobDetailRequest : IRequest
{
    public string JobId { get; set; }
}
