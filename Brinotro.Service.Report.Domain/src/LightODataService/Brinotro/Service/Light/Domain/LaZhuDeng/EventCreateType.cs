/*
 * Two ways an event is created: System is 0, Manual 1.
 */
namespace LightODataService.Brinotro.Service.Light.Domain.LaZhuDeng;


public enum EventCreateType
{
    System,
    Manual
}
