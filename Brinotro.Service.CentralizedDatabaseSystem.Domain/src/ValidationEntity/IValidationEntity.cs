using Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity;

/// <summary>
/// Implicit values 0, 1 and 2 match the numbers documented on IValidationEntity. Reordering would
/// break that match.
/// </summary>
public enum ModelValidationStatus
{
    Pending,
    Failed,
    Success,
}

/// <summary>
/// Interface to be add to the validation rules table.
/// To cater audit trail for validation rule check on the table / entity
/// </summary>
public interface IValidationEntity
{
    /// <summary>
    /// System validation status
    /// 0 : pending - yet to process
    /// 1 : Failed - the validation rule failed
    /// 2 : Success - the validation rule succeeded
    /// </summary>
    [DefaultValue(ModelValidationStatus.Pending)]
    ModelValidationStatus IsValidatedBySystem { get; set; }
    /// <summary>
    /// Null until a system validation has run.
    /// </summary>
    DateTimeOffset? SystemValidateDateTime { get; set; }

    /// <summary>
    /// User validation status
    /// 0 : pending - yet to process
    /// 1 : Failed - user failed to pass the validation check
    /// 2 : Success - user passed validation
    /// </summary>
    [DefaultValue(ModelValidationStatus.Pending)]
    ModelValidationStatus IsValidatedByUser { get; set; }
    /// <summary>
    /// Null until a user validation has run.
    /// </summary>
    DateTimeOffset? UserValidationDateTime { get; set; }

    /// <summary>
    /// Stored as a jsonb column, so the string must hold valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    string ValidationResults { get; set; }
}
