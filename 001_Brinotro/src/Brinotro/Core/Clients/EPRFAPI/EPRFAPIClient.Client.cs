using Newtonsoft.Json;

namespace Brinotro.Core.Clients.EPRFAPI
{
    /// <summary>
    /// NSwag-style client of the EPRF REST API. Only the operation its callers use,
    /// Approver_GetApproversAndDelegation, is generated; the other operations of IEPRFAPIClient
    /// have no caller and answer NotSupportedException.
    /// </summary>
    public partial class EPRFAPIClient : IEPRFAPIClient
    {
        private const string NotGenerated = "Only Approver_GetApproversAndDelegation is generated in this client.";
        private string _baseUrl = "";
        private System.Net.Http.HttpClient _httpClient;
        private static System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings = new System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(() => new Newtonsoft.Json.JsonSerializerSettings());

        public EPRFAPIClient(System.Net.Http.HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public string BaseUrl
        {
            get { return _baseUrl; }
            set { _baseUrl = value; }
        }

        public virtual System.Threading.Tasks.Task<ApproversAndDelegationResponse> Approver_GetApproversAndDelegationAsync()
        {
            return Approver_GetApproversAndDelegationAsync(System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// GET api/Approver/GetApproversAndDelegation; any status but 200 throws
        /// HttpRequestException with the status code.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<ApproversAndDelegationResponse> Approver_GetApproversAndDelegationAsync(System.Threading.CancellationToken cancellationToken)
        {
            var urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/api/Approver/GetApproversAndDelegation");

            using (var request_ = new System.Net.Http.HttpRequestMessage())
            {
                request_.Method = new System.Net.Http.HttpMethod("GET");
                request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                request_.RequestUri = new System.Uri(urlBuilder_.ToString(), System.UriKind.RelativeOrAbsolute);

                using (var response_ = await _httpClient.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var status_ = (int)response_.StatusCode;
                    var responseText_ = await response_.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                    if (status_ == 200)
                    {
                        return JsonConvert.DeserializeObject<ApproversAndDelegationResponse>(responseText_, _settings.Value);
                    }
                    throw new System.Net.Http.HttpRequestException("The HTTP status code of the response was not expected (" + status_ + "): " + responseText_, null, response_.StatusCode);
                }
            }
        }

        System.Threading.Tasks.Task IEPRFAPIClient.DailyDepartmentPurchaseRequisitionFormView_GetAsync(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyDepartmentPurchaseRequisitionFormView_GetAsync(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyDepartmentPurchaseRequisitionFormView_Get2Async(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyDepartmentPurchaseRequisitionFormView_Get2Async(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyDepartmentPurchaseRequisitionFormView_Get3Async(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyDepartmentPurchaseRequisitionFormView_Get3Async(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyPurchaseRequisitionFormView_GetAsync(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyPurchaseRequisitionFormView_GetAsync(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyPurchaseRequisitionFormView_Get2Async(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyPurchaseRequisitionFormView_Get2Async(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyPurchaseRequisitionFormView_Get3Async(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DailyPurchaseRequisitionFormView_Get3Async(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_GetAsync() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_GetAsync(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_PostAsync(DesignatedApproverConfiguration entity) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_PostAsync(DesignatedApproverConfiguration entity, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_DeleteAsync(long? key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_DeleteAsync(long? key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_PutAsync(long? key, string prefer, DesignatedApproverConfiguration update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_PutAsync(long? key, string prefer, DesignatedApproverConfiguration update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_PatchAsync(long? key, string prefer, DeltaOfDesignatedApproverConfiguration delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_PatchAsync(long? key, string prefer, DeltaOfDesignatedApproverConfiguration delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Get2Async() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Get2Async(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Post2Async(DesignatedApproverConfiguration entity) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Post2Async(DesignatedApproverConfiguration entity, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Get3Async() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Get3Async(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Get4Async(long? key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Get4Async(long? key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Get5Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Get5Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Delete2Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Delete2Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Put2Async(long key, string prefer, DesignatedApproverConfiguration update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Put2Async(long key, string prefer, DesignatedApproverConfiguration update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Patch2Async(long key, string prefer, DeltaOfDesignatedApproverConfiguration delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Patch2Async(long key, string prefer, DeltaOfDesignatedApproverConfiguration delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Get6Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Get6Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Delete3Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Delete3Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Put3Async(long key, string prefer, DesignatedApproverConfiguration update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Put3Async(long key, string prefer, DesignatedApproverConfiguration update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Patch3Async(long key, string prefer, DeltaOfDesignatedApproverConfiguration delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.DesignatedApproverConfiguration_Patch3Async(long key, string prefer, DeltaOfDesignatedApproverConfiguration delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task<string> IEPRFAPIClient.Maximo_GetMaxPOReceiptStatusAsync(string pONum) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task<string> IEPRFAPIClient.Maximo_GetMaxPOReceiptStatusAsync(string pONum, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyDepartmentPurchaseRequisitionFormView_GetAsync(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyDepartmentPurchaseRequisitionFormView_GetAsync(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyDepartmentPurchaseRequisitionFormView_Get2Async(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyDepartmentPurchaseRequisitionFormView_Get2Async(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyDepartmentPurchaseRequisitionFormView_Get3Async(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyDepartmentPurchaseRequisitionFormView_Get3Async(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyPurchaseRequisitionFormView_GetAsync(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyPurchaseRequisitionFormView_GetAsync(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyPurchaseRequisitionFormView_Get2Async(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyPurchaseRequisitionFormView_Get2Async(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyPurchaseRequisitionFormView_Get3Async(int? year) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.MonthlyPurchaseRequisitionFormView_Get3Async(int? year, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_GetAsync() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_GetAsync(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_PostAsync(PurchaseRequisitionForm entity) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_PostAsync(PurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_DeleteAsync(long? key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_DeleteAsync(long? key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_PutAsync(long? key, string prefer, PurchaseRequisitionForm update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_PutAsync(long? key, string prefer, PurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_PatchAsync(long? key, string prefer, PurchaseRequisitionForm delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_PatchAsync(long? key, string prefer, PurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Get2Async() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Get2Async(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Post2Async(PurchaseRequisitionForm entity) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Post2Async(PurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Get3Async() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Get3Async(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Get4Async(long? key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Get4Async(long? key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Get5Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Get5Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Delete2Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Delete2Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Put2Async(long key, string prefer, PurchaseRequisitionForm update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Put2Async(long key, string prefer, PurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Patch2Async(long key, string prefer, PurchaseRequisitionForm delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Patch2Async(long key, string prefer, PurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Get6Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Get6Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Delete3Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Delete3Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Put3Async(long key, string prefer, PurchaseRequisitionForm update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Put3Async(long key, string prefer, PurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Patch3Async(long key, string prefer, PurchaseRequisitionForm delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.PurchaseRequisitionForm_Patch3Async(long key, string prefer, PurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_CalculateAsync(string departmentCode, System.Collections.Generic.IEnumerable<System.DateTimeOffset> dateTimes) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_CalculateAsync(string departmentCode, System.Collections.Generic.IEnumerable<System.DateTimeOffset> dateTimes, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_GetAsync() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_GetAsync(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_PostAsync(YearlyDepartmentPurchaseRequisitionForm entity) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_PostAsync(YearlyDepartmentPurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_DeleteAsync(long? key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_DeleteAsync(long? key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_PutAsync(long? key, string prefer, YearlyDepartmentPurchaseRequisitionForm update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_PutAsync(long? key, string prefer, YearlyDepartmentPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_PatchAsync(long? key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_PatchAsync(long? key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Get2Async() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Get2Async(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Post2Async(YearlyDepartmentPurchaseRequisitionForm entity) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Post2Async(YearlyDepartmentPurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Get3Async() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Get3Async(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Get4Async(long? key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Get4Async(long? key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Get5Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Get5Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Delete2Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Delete2Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Put2Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Put2Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Patch2Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Patch2Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Get6Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Get6Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Delete3Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Delete3Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Put3Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Put3Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Patch3Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyDepartmentPurchaseRequisitionForm_Patch3Async(long key, string prefer, YearlyDepartmentPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_CalculateAsync(System.Collections.Generic.IEnumerable<System.DateTimeOffset> dateTimes) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_CalculateAsync(System.Collections.Generic.IEnumerable<System.DateTimeOffset> dateTimes, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_GetAsync() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_GetAsync(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_PostAsync(YearlyPurchaseRequisitionForm entity) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_PostAsync(YearlyPurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_DeleteAsync(long? key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_DeleteAsync(long? key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_PutAsync(long? key, string prefer, YearlyPurchaseRequisitionForm update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_PutAsync(long? key, string prefer, YearlyPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_PatchAsync(long? key, string prefer, YearlyPurchaseRequisitionForm delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_PatchAsync(long? key, string prefer, YearlyPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Get2Async() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Get2Async(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Post2Async(YearlyPurchaseRequisitionForm entity) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Post2Async(YearlyPurchaseRequisitionForm entity, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Get3Async() => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Get3Async(System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Get4Async(long? key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Get4Async(long? key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Get5Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Get5Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Delete2Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Delete2Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Put2Async(long key, string prefer, YearlyPurchaseRequisitionForm update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Put2Async(long key, string prefer, YearlyPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Patch2Async(long key, string prefer, YearlyPurchaseRequisitionForm delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Patch2Async(long key, string prefer, YearlyPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Get6Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Get6Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Delete3Async(long key) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Delete3Async(long key, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Put3Async(long key, string prefer, YearlyPurchaseRequisitionForm update) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Put3Async(long key, string prefer, YearlyPurchaseRequisitionForm update, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Patch3Async(long key, string prefer, YearlyPurchaseRequisitionForm delta) => throw new System.NotSupportedException(NotGenerated);
        System.Threading.Tasks.Task IEPRFAPIClient.YearlyPurchaseRequisitionForm_Patch3Async(long key, string prefer, YearlyPurchaseRequisitionForm delta, System.Threading.CancellationToken cancellationToken) => throw new System.NotSupportedException(NotGenerated);
    }
}
