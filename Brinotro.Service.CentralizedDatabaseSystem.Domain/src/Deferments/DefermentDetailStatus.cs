/*
 * Open or closed state of a deferment detail; Open is the default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public enum DefermentDetailStatus
{
    Open,
    Closed
}
