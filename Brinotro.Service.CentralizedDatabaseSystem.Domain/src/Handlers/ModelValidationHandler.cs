/*
 * Runs data-annotation validation on entities as they are created or updated and records the
 * outcome on the entity instead of rejecting it. Entities that do not implement IValidationEntity
 * pass through untouched. For those that do, the handler sets a Failed or Success status, a UTC
 * timestamp and the serialized validation errors. Both hooks complete synchronously and return an
 * already finished task.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Handlers;

public class ModelValidationHandler<T>: HandlerBase<T>
    where T: class
{
    public override Task OnCreateAsync(T entity)
    {
        // A failed check never throws here, so the entity still proceeds, marked Failed.
        if (entity is IValidationEntity validationEntity)
        {
            var validationContext = new ValidationContext(entity);
            var validationResults = new List<ValidationResult>();
            // With validateAllProperties every attribute is checked, so StringLength
            // and similar limits also affect the status.
            if (!Validator.TryValidateObject(entity, validationContext, validationResults, validateAllProperties: true))
            {
                validationEntity.IsValidatedBySystem = ModelValidationStatus.Failed;
            }
            else
            {
                validationEntity.IsValidatedBySystem = ModelValidationStatus.Success;
            }
            validationEntity.SystemValidateDateTime = DateTimeOffset.UtcNow;
            // On success the list is empty and serializes to an empty JSON array. On failure it
            // holds each error message with its member names.
            validationEntity.ValidationResults = JsonSerializer.Serialize(validationResults);
            
        }
        
        return Task.CompletedTask;
    }

    /// <summary>
    /// Repeats the create steps, so each update re-validates the entity and overwrites the earlier
    /// status, timestamp and results.
    /// </summary>
    public override Task OnUpdateAsync(T entity, T entityInDb = null)
    {
        if (entity is IValidationEntity validationEntity)
        {
            var validationContext = new ValidationContext(entity);
            var validationResults = new List<ValidationResult>();
            if (!Validator.TryValidateObject(entity, validationContext, validationResults, validateAllProperties: true))
            {
                validationEntity.IsValidatedBySystem = ModelValidationStatus.Failed;
            }
            else
            {
                validationEntity.IsValidatedBySystem = ModelValidationStatus.Success;
            }
            validationEntity.SystemValidateDateTime = DateTimeOffset.UtcNow;
            validationEntity.ValidationResults = JsonSerializer.Serialize(validationResults);
        }
        
        return Task.CompletedTask;
    }
}
