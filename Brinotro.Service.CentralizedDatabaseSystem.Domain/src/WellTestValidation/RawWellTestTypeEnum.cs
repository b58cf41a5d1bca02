/*
 * Raw well test kinds; an unset value is MPFM, not Undefined.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

public enum RawWellTestTypeEnum
{
    MPFM,
    NonMPFM,
    Undefined
}
