/*
 * Six members numbered 0 to 5, so FirstReminder is 1 and FifthReminder 5.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;

public enum ManagementOfReminderCount
{
    None,
    FirstReminder,
    SecondReminder,
    ThirdReminder,
    ForthReminder,
    FifthReminder
}
