namespace EPRFODataService.Brinotro.Service.EPRF.Domain.FormCancellationDetails
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.FormCancellationDetails.FormCancellationDetail; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/FormCancellationDetails/FormCancellationDetail.cs).
    /// </summary>
    public partial class FormCancellationDetail : global::Microsoft.OData.Client.BaseEntityType
    {
        public string CancelRemark { get; set; }
        public global::System.DateTimeOffset CancelDate { get; set; }
    }
}
