/*
 * Primary causes of a deferment; NA is labelled "N/A" through its Description.
 */
using System.ComponentModel;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public enum DefermentDetailPrimaryCause
{
    [Description("N/A")]
    NA,
    Well,
    Operations,
    Rotating,
    Process,
    External
}
