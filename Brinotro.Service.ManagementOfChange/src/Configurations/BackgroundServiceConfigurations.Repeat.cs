namespace Brinotro.Service.ManagementOfChange.Configurations;

/// <summary>
/// 异步任务配置
/// </summary>
public class BackgroundServiceConfigurations
{
    /// <summary>
    /// 是否禁用
    /// </summary>
    public bool IsDisabled { get; set; }
}
