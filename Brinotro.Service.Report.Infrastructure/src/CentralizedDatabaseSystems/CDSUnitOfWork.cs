/*
 * Gives the report service typed repositories over five entity sets of the centralized database
 * system's OData service. The constructor asks the factory for a client of the Default.Container
 * type, aimed at the configured Url and registered under the name "CDSUnitOfWork". It passes that
 * client to ODataUnitOfWorkBase. Each repository property builds its repository through the base
 * class's GetGenericRepository on first read. It stores the repository in a backing field, so
 * later reads return the same instance.
 */
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using Microsoft.OData.Extensions.Client;
using Microsoft.Extensions.Options;
using Default = CentralizedDatabaseSystemODataService.Default;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.HIPLabReports;

namespace Brinotro.Service.Report.Infrastructure.CentralizedDatabaseSystems
{
    public class CDSUnitOfWork : ODataUnitOfWorkBase, ICDSUnitOfWork
    {
        /// <summary>
        /// new System.Uri throws when Url is null or not an absolute URI, so a missing or malformed
        /// setting fails when the unit of work is constructed rather than at the first query.
        /// </summary>
        public CDSUnitOfWork(IODataClientFactory oDataClientFactory, IOptions<CDSConfigurations> configurations) : base(oDataClientFactory.CreateClient<Default.Container>(new System.Uri(configurations.Value.Url), "CDSUnitOfWork"))
        {
        }

        private IGenericRepository<AcceptedWellTestValidation> _acceptedWellTestValidationRepository;
        /// <summary>
        /// The lazy caching takes no lock, so concurrent first reads may each call
        /// GetGenericRepository. The field keeps whichever assignment runs last.
        /// </summary>
        public IGenericRepository<AcceptedWellTestValidation> AcceptedWellTestValidationRepository => _acceptedWellTestValidationRepository ?? (_acceptedWellTestValidationRepository = GetGenericRepository<AcceptedWellTestValidation>());

        private IGenericRepository<DailyHIPWellHeadParameter> _dailyHIPWellHeadParameterRepository;
        public IGenericRepository<DailyHIPWellHeadParameter> DailyHIPWellHeadParameterRepository => _dailyHIPWellHeadParameterRepository ?? (_dailyHIPWellHeadParameterRepository = GetGenericRepository<DailyHIPWellHeadParameter>());

        private IGenericRepository<DailyLWPWellHeadParameter> _dailyLWPWellHeadParameterRepository;
        public IGenericRepository<DailyLWPWellHeadParameter> DailyLWPWellHeadParameterRepository => _dailyLWPWellHeadParameterRepository ?? (_dailyLWPWellHeadParameterRepository = GetGenericRepository<DailyLWPWellHeadParameter>());

        private IGenericRepository<DailyHIPFiscalMeteringReport> _dailyHIPFiscalMeteringReportRepository;
        public IGenericRepository<DailyHIPFiscalMeteringReport> DailyHIPFiscalMeteringReportRepository => _dailyHIPFiscalMeteringReportRepository ?? (_dailyHIPFiscalMeteringReportRepository = GetGenericRepository<DailyHIPFiscalMeteringReport>());

        private IGenericRepository<HIPLabReport> _hipLabReportRepository;
        public IGenericRepository<HIPLabReport> HIPLabReportRepository => _hipLabReportRepository ?? (_hipLabReportRepository = GetGenericRepository<HIPLabReport>());

    }
}
