using System.Text.Json.Serialization;

namespace Rendanix.TaskScheduler;

/// <summary>
/// EventBus 作业消息体
/// </summary>
[SuppressSniffer]
public sealed class EventBusJobMessage
{
    /// <summary>
    /// 事件Id
    /// </summary>
    public string EventId { get; set; }

    /// <summary>
    /// 延时时间
    /// </summary>
    public long Delay { get; set; }

    /// <summary>
    /// 有效负载
    /// </summary>
    public string Payload { get; set; }

    /// <summary>
    /// 组名称
    /// </summary>
    /// <remarks>为了方便中途修改组名，故忽略该属性</remarks>
    [JsonIgnore]
    public string GroupName { get; set; }

    /// <summary>
    /// 描述
    /// </summary>
    /// <remarks>为了方便中途修改描述，故忽略该属性</remarks>
    [JsonIgnore]
    public string Description { get; set; }
}
