/*
 * Holds who acknowledged an item, their email, an optional position and remark, and the time of
 * acknowledgement.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements;

public class Acknowledgement
{
    public string AcknowledgedBy { get; set; }
    public string AcknowledgedByEmail { get; set; }
    public string? Position { get; set; }
    public string? Remark { get; set; }
    public DateTimeOffset AcknowledgeDateTime { get; set; }

}
