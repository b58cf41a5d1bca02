/*
 * Holds Uniformance results together with the date they belong to.
 */
using System.Collections.Generic;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;

public interface IUniformanceValidation
{
    ICollection<UniformanceResult> UniformanceResults { get; set; }
    System.DateTimeOffset Date { get; set; }
}
