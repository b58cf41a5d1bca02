/*
 * Downtime categories for a deferment detail; each has a Description attribute that gives its
 * readable label, so PD reads as "Planned Downtime".
 */
using System.ComponentModel;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public enum DefermentDetailDowntimeCategory
{
    [Description("Planned Downtime")] 
    PD,
    [Description("Unplanned Downtime")] 
    UPD,
    [Description("Low")] 
    Low,
    [Description("External Downstream")] 
    ExternalDownstream,
    [Description("Commercial Constraints")] 
    CommercialConstraints
}
