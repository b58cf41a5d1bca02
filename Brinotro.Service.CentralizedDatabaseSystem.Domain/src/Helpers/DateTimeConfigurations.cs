/*
 * Holds one settable integer timezone difference; its unit is not stated.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;

public class DateTimeConfigurations
{
    public int TimezoneDifference { get; set; }
}
