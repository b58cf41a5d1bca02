/*
 * Exposes the light service's EventLaZhuDengMember entity set as a repository over an OData
 * client. The constructor has the factory build a client of the LightODataService
 * Default.Container for the configured Url, named "LightUnitOfWork", and hands it to
 * ODataUnitOfWorkBase. The single repository is created on first read of its property and reused
 * afterwards.
 */
using Brinotro.Core.Infrastructure.OData.UnitOfWorks;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.Report.Domain.Lights; 
using Microsoft.OData.Extensions.Client;
using Microsoft.Extensions.Options;
using LightODataService;

namespace Brinotro.Service.Report.Infrastructure.Lights
{
    public class LightUnitOfWork : ODataUnitOfWorkBase, ILightUnitOfWork
    {
        /// <summary>
        /// Default resolves through the LightODataService using directive, not through an alias as
        /// in the other units of work.
        /// </summary>
        public LightUnitOfWork(IODataClientFactory oDataClientFactory, IOptions<LightConfigurations> configurations) : base(oDataClientFactory.CreateClient<Default.Container>(new System.Uri(configurations.Value.Url), "LightUnitOfWork"))
        {
        }

        private IGenericRepository<LightODataService.Brinotro.Service.Light.Domain.LaZhuDeng.EventLaZhuDengMember> _eventLaZhuDengMemberRepository;
        public IGenericRepository<LightODataService.Brinotro.Service.Light.Domain.LaZhuDeng.EventLaZhuDengMember> EventLaZhuDengMemberRepositoryRepository => _eventLaZhuDengMemberRepository ?? (_eventLaZhuDengMemberRepository = GetGenericRepository<LightODataService.Brinotro.Service.Light.Domain.LaZhuDeng.EventLaZhuDengMember>());
    }
}
