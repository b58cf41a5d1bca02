/*
 * Provides the report unit of work over OData: the constructor builds a client for the container
 * at the configured report Url, and the base class serves the report receipt repository.
 */
using System;
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Reports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.Report.Domain.Reports;
using Microsoft.Extensions.Options;
using Microsoft.OData.Extensions.Client;

namespace Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.Reports;

public class ReportUnitOfWork : ODataUnitOfWorkBase,IReportUnitOfWork
{
    /// <summary>
    /// new Uri throws if Url is null or not a valid absolute address, so construction fails without
    /// it.
    /// </summary>
    public ReportUnitOfWork(IODataClientFactory oDataClientFactory, IOptions<ReportConfigurations> reportConfigurations) : base( 
        oDataClientFactory.CreateClient<CentralizedDatabaseSystemODataService.Default.Container>(new Uri(reportConfigurations.Value.Url), "ReportUnitOfWork")) 
    {
    }

    public Core.Domain.UnitOfWorks.IGenericRepository<ReportReceipt> ReportReceiptRepository => GetGenericRepository<ReportReceipt>();
}
