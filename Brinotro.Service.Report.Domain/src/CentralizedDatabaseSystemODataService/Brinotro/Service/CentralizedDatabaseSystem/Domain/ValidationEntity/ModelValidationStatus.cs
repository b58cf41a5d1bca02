/*
 * Three model validation states; Pending is 0, so an unset field holds Pending.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity
{
	public enum ModelValidationStatus
	{
		Pending,	//0
		Failed,		//1
		Success		//2
	}
}
