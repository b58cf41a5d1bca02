/*
 * Two change categories: Permanent is 0, the default, Temporary 1.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications;

public enum CategoriesOfChange
{
    Permanent,

    Temporary
}
