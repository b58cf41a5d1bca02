/*
 * Unit of work that adds one generic repository, for EventLaZhuDengMember records, to IUnitOfWork.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using LightODataService.Brinotro.Service.Light.Domain.LaZhuDeng;

namespace Brinotro.Service.Report.Domain.Lights
{
    public interface ILightUnitOfWork : IUnitOfWork
    {
        IGenericRepository<EventLaZhuDengMember> EventLaZhuDengMemberRepositoryRepository { get; }
    }
}
