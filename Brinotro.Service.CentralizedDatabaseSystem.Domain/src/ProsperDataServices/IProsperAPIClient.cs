/*
 * Asynchronous calls that send Gas or Oil data and return output types.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProsperDataServices
{
    public interface IProsperAPIClient
    {
        Task<GasOutput> MatchGasDataAsync(Gas gas);
    
        /// <summary>
        /// Update calls return matched output types, unlike the match calls.
        /// </summary>
        Task<MatchedGasOutput> UpdateGasDataAsync(Gas gas);
        
        Task<OilOutput> MatchOilDataAsync(Oil oil);
	
	    Task<MatchedOilOutput> UpdateOilDataAsync(Oil oil);
        
        Task<GasOutput> MatchBUGasDataAsync(Gas gas);
        
    }

}
