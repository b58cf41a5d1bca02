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

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task Message_GetAsync();

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_GetAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_PostAsync(Message entity);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_PostAsync(Message entity, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_DeleteAsync(System.Guid? key);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_DeleteAsync(System.Guid? key, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_PutAsync(System.Guid? key, string prefer, Message update);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_PutAsync(System.Guid? key, string prefer, Message update, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_PatchAsync(System.Guid? key, string prefer, DeltaOfMessage delta);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_PatchAsync(System.Guid? key, string prefer, DeltaOfMessage delta, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task Message_Get2Async();

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Get2Async(System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Post2Async(Message entity);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Post2Async(Message entity, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task Message_Get3Async();

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Get3Async(System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task Message_Get4Async(System.Guid? key);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Get4Async(System.Guid? key, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task Message_Get5Async(System.Guid key);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Get5Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Delete2Async(System.Guid key);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Delete2Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Put2Async(System.Guid key, string prefer, Message update);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Put2Async(System.Guid key, string prefer, Message update, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Patch2Async(System.Guid key, string prefer, DeltaOfMessage delta);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Patch2Async(System.Guid key, string prefer, DeltaOfMessage delta, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Get6Async(System.Guid key);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Get6Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Delete3Async(System.Guid key);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Delete3Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Put3Async(System.Guid key, string prefer, Message update);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Put3Async(System.Guid key, string prefer, Message update, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Patch3Async(System.Guid key, string prefer, DeltaOfMessage delta);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Message_Patch3Async(System.Guid key, string prefer, DeltaOfMessage delta, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task PersonalMessage_GetAsync();

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_GetAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_PostAsync(PersonalMessage entity);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_PostAsync(PersonalMessage entity, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_DeleteAsync(System.Guid? key);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_DeleteAsync(System.Guid? key, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_PutAsync(System.Guid? key, string prefer, PersonalMessage update);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_PutAsync(System.Guid? key, string prefer, PersonalMessage update, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_PatchAsync(System.Guid? key, string prefer, DeltaOfPersonalMessage delta);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_PatchAsync(System.Guid? key, string prefer, DeltaOfPersonalMessage delta, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task PersonalMessage_Get2Async();

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Get2Async(System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Post2Async(PersonalMessage entity);

        /// <returns>Created</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Post2Async(PersonalMessage entity, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task PersonalMessage_Get3Async();

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Get3Async(System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task PersonalMessage_Get4Async(System.Guid? key);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Get4Async(System.Guid? key, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task PersonalMessage_Get5Async(System.Guid key);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Get5Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Delete2Async(System.Guid key);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Delete2Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Put2Async(System.Guid key, string prefer, PersonalMessage update);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Put2Async(System.Guid key, string prefer, PersonalMessage update, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Patch2Async(System.Guid key, string prefer, DeltaOfPersonalMessage delta);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Patch2Async(System.Guid key, string prefer, DeltaOfPersonalMessage delta, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Get6Async(System.Guid key);

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Get6Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Delete3Async(System.Guid key);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Delete3Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Put3Async(System.Guid key, string prefer, PersonalMessage update);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Put3Async(System.Guid key, string prefer, PersonalMessage update, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Patch3Async(System.Guid key, string prefer, DeltaOfPersonalMessage delta);

        /// <returns>OK</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PersonalMessage_Patch3Async(System.Guid key, string prefer, DeltaOfPersonalMessage delta, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response.</returns>
        System.Threading.Tasks.Task Debug_SendMessageAsync();

        /// <returns>A successful response.</returns>
        /// <exception cref="ODataException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Debug_SendMessageAsync(System.Threading.CancellationToken cancellationToken);
    }
}
