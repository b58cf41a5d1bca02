namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.NotificationAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public interface INotificationAPIClient
    {
        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task Email_PostAsync(SendEmailRequest sendEmailRequest);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Email_PostAsync(SendEmailRequest sendEmailRequest, System.Threading.CancellationToken cancellationToken);
    }
}
