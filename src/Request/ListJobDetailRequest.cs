namespace Rendanix.TaskScheduler.Request;

/// <summary>
/// 获取系统作业信息列表请求类
/// </summary>
[Serializable]
[DisplayName("获取系统作业信息列表请求类")]
public class ListJobDetailRequest:IRequest
{
    
}
