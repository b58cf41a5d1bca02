namespace Brinotro.Service.ManagementOfChange.Configurations;

/// <summary>
/// 多环境配置
/// </summary>
public class EnvironmentConfigurations
{
    /// <summary>
    /// 是否增加环境后缀
    /// </summary>
    public bool IsAddEnvironmentPostFix { get; set; }
}
