/*
 * Holds a well name and a date together as one data pair.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    public class UpdateWellTestName
    {
        public string WellName { get; set; }
        public DateTime Date { get; set; }
    }
}
