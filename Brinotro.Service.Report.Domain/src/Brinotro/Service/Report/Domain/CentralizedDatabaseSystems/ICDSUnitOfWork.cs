/*
 * Declares a unit of work for centralized database system data. It adds one generic repository for
 * each of five entity types: accepted well test validations, daily HIP well head parameters, daily
 * LWP well head parameters, daily HIP fiscal metering reports and HIP lab reports. Its remaining
 * members come from IUnitOfWork.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystems
{
    public interface ICDSUnitOfWork : IUnitOfWork
    {
        IGenericRepository<AcceptedWellTestValidation> AcceptedWellTestValidationRepository { get; }
        IGenericRepository<DailyHIPWellHeadParameter> DailyHIPWellHeadParameterRepository { get; }
        IGenericRepository<DailyLWPWellHeadParameter> DailyLWPWellHeadParameterRepository { get; }
        IGenericRepository<DailyHIPFiscalMeteringReport> DailyHIPFiscalMeteringReportRepository { get; }
        IGenericRepository<HIPLabReport> HIPLabReportRepository { get; }
    }
}
