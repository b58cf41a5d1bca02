/*
 * Data record holding the remark and offset-aware time recorded when a form is cancelled.
 */
namespace Brinotro.Service.EPRF.Domain.FormCancellationDetails
{
    public class FormCancellationDetail
    {
        public string CancelRemark { get; set; } = default!;
        public DateTimeOffset CancelDate { get; set; }
    }
}
