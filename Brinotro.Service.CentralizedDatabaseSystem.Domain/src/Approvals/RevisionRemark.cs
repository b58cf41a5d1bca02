/*
 * Groups the remark strings given for one revision number.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Approvals;

public class RevisionRemark
{
    public int Revision { get; set; }
    public ICollection<string> Remarks { get; set; } = new List<string>();
}
