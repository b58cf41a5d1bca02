/*
 * Two implicitly numbered enums, one for a raw well test's type and one for its validation status.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    public enum RawWellTestTypeEnum
    {
        MPFM,       //0
        NonMPFM,    //1
        Undefined   //2
    }

    /// <summary>
    /// New is 0, so an unset status field reads as New.
    /// </summary>
    public enum StatusEnum
    {
        New,                    //0
        Completed,              //1
        AcceptedForInfo,        //2
        AcceptedForAllocation,  //3
        Rejected,               //4
        Failed,                 //5
        SelectedForValidation,   //6
    }
}
