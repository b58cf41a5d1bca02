/*
 * Three sizes numbered 0 to 2, Small through Large.
 */
namespace LightODataService.Brinotro.Service.Light.Domain.LaZhuDeng;

public enum Size
{
    Small,
    Medium,
    Large
}
