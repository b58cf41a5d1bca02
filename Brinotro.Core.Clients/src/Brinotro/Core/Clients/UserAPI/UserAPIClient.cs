namespace Brinotro.Core.Clients.UserAPI
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public interface IUserAPIClient
    {
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<string>> Delegation_GetDelegationsAsync(string email, string department);
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<string>> Delegation_GetDelegationsAsync(string email, string department, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Department>> Department_GetDepartmentsAsync();
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Department>> Department_GetDepartmentsAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<string>> Manager_GetManagersAsync(string department);
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<string>> Manager_GetManagersAsync(string department, System.Threading.CancellationToken cancellationToken);

        /// <param name="loginRequest">Login form.</param>
        /// <returns>A token string is used as a bearer for other methods.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> Member_LoginAsync(LoginRequest loginRequest);
        
        /// <param name="loginRequest">Login form.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>A token string is used as a bearer for other methods.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> Member_LoginAsync(LoginRequest loginRequest, System.Threading.CancellationToken cancellationToken);

        /// <param name="registerRequest">Registration form.</param>
        /// <returns>Registration has successed and no other errors.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RegisterResponse> Member_RegisterAsync(RegisterRequest registerRequest);
        
        /// <param name="registerRequest">Registration form.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Registration has successed and no other errors.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RegisterResponse> Member_RegisterAsync(RegisterRequest registerRequest, System.Threading.CancellationToken cancellationToken);

        /// <param name="request">The form information to update member's password.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> Member_ChangePasswordAsync(ChangePasswordRequest request);
        
        /// <param name="request">The form information to update member's password.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> Member_ChangePasswordAsync(ChangePasswordRequest request, System.Threading.CancellationToken cancellationToken);

        /// <param name="token">The token from the email.</param>
        /// <returns>Returns true as the confirmation success. Othewise returns false. Client must check the status code to determine the reason. Some reasons are as follows: * The token is not found in the database (404). * The token has been used before (400)</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> Member_RegisterEmailConfirmationAsync(System.Guid? token);
        
        /// <param name="token">The token from the email.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Returns true as the confirmation success. Othewise returns false. Client must check the status code to determine the reason. Some reasons are as follows: * The token is not found in the database (404). * The token has been used before (400)</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> Member_RegisterEmailConfirmationAsync(System.Guid? token, System.Threading.CancellationToken cancellationToken);

        /// <param name="email">The member's email.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> Member_SendResetPasswordLinkAsync(string email);
        
        /// <param name="email">The member's email.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> Member_SendResetPasswordLinkAsync(string email, System.Threading.CancellationToken cancellationToken);

        /// <param name="request">The form information to reset member's password.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> Member_ResetPasswordAsync(ResetPasswordRequest request);
        
        /// <param name="request">The form information to reset member's password.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> Member_ResetPasswordAsync(ResetPasswordRequest request, System.Threading.CancellationToken cancellationToken);

        /// <param name="email">Email to search person data.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Person> Person_GetPersonAsync(string email);
        
        /// <param name="email">Email to search person data.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Person> Person_GetPersonAsync(string email, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_GetAsync();
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_GetAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_PostAsync(Role entity);
        
        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_PostAsync(Role entity, System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Role</param>
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_DeleteAsync(long? key);
        
        /// <param name="key">key: Id of Role</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_DeleteAsync(long? key, System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Role</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_PutAsync(long? key, string prefer, Role update);
        
        /// <param name="key">key: Id of Role</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_PutAsync(long? key, string prefer, Role update, System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Role</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_PatchAsync(long? key, string prefer, DeltaOfRole delta);
        
        /// <param name="key">key: Id of Role</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_PatchAsync(long? key, string prefer, DeltaOfRole delta, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get2Async();
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get2Async(System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Post2Async(Role entity);
        
        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Post2Async(Role entity, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get3Async();
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get3Async(System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Role</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get4Async(long? key);
        
        /// <param name="key">key: Id of Role</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get4Async(long? key, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get5Async(long key);
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get5Async(long key, System.Threading.CancellationToken cancellationToken);

        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Delete2Async(long key);
        
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Put2Async(long key, string prefer, Role update);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Put2Async(long key, string prefer, Role update, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Patch2Async(long key, string prefer, DeltaOfRole delta);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Patch2Async(long key, string prefer, DeltaOfRole delta, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get6Async(long key);
        
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get6Async(long key, System.Threading.CancellationToken cancellationToken);

        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Delete3Async(long key);
        
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Put3Async(long key, string prefer, Role update);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Put3Async(long key, string prefer, Role update, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Patch3Async(long key, string prefer, DeltaOfRole delta);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Patch3Async(long key, string prefer, DeltaOfRole delta, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UserActivity>> UserActivity_GetAllAsync();
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UserActivity>> UserActivity_GetAllAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_PostAsync(UserActivity userActivity);
        
        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_PostAsync(UserActivity userActivity, System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Entity</param>
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UserActivity_DeleteAsync(long? key);
        
        /// <param name="key">key: Id of Entity</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UserActivity_DeleteAsync(long? key, System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Entity</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_PutAsync(long? key, string prefer, UserActivity update);
        
        /// <param name="key">key: Id of Entity</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_PutAsync(long? key, string prefer, UserActivity update, System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Entity</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_PatchAsync(long? key, string prefer, DeltaOfUserActivity userActivity);
        
        /// <param name="key">key: Id of Entity</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_PatchAsync(long? key, string prefer, DeltaOfUserActivity userActivity, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UserActivity>> UserActivity_GetAll2Async();
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UserActivity>> UserActivity_GetAll2Async(System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Post2Async(UserActivity userActivity);
        
        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Post2Async(UserActivity userActivity, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UserActivity>> UserActivity_GetAll3Async();
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UserActivity>> UserActivity_GetAll3Async(System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Entity</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUserActivity> UserActivity_GetAsync(long? key);
        
        /// <param name="key">key: Id of Entity</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUserActivity> UserActivity_GetAsync(long? key, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUserActivity> UserActivity_Get2Async(long key);
        
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUserActivity> UserActivity_Get2Async(long key, System.Threading.CancellationToken cancellationToken);

        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UserActivity_Delete2Async(long key);
        
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UserActivity_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Put2Async(long key, string prefer, UserActivity update);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Put2Async(long key, string prefer, UserActivity update, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Patch2Async(long key, string prefer, DeltaOfUserActivity userActivity);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Patch2Async(long key, string prefer, DeltaOfUserActivity userActivity, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUserActivity> UserActivity_Get3Async(long key);
        
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUserActivity> UserActivity_Get3Async(long key, System.Threading.CancellationToken cancellationToken);

        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UserActivity_Delete3Async(long key);
        
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UserActivity_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Put3Async(long key, string prefer, UserActivity update);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Put3Async(long key, string prefer, UserActivity update, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Patch3Async(long key, string prefer, DeltaOfUserActivity userActivity);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Patch3Async(long key, string prefer, DeltaOfUserActivity userActivity, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<User>> User_GetAllAsync();
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<User>> User_GetAllAsync(System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_PostAsync(User user);
        
        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_PostAsync(User user, System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Entity</param>
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task User_DeleteAsync(System.Guid? key);
        
        /// <param name="key">key: Id of Entity</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task User_DeleteAsync(System.Guid? key, System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Entity</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_PutAsync(System.Guid? key, string prefer, User update);
        
        /// <param name="key">key: Id of Entity</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_PutAsync(System.Guid? key, string prefer, User update, System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Entity</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_PatchAsync(System.Guid? key, string prefer, DeltaOfUser user);
        
        /// <param name="key">key: Id of Entity</param>
        /// <param name="prefer">This parameter is to indicate how client desire server response to their update request</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_PatchAsync(System.Guid? key, string prefer, DeltaOfUser user, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<User>> User_GetAll2Async();
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<User>> User_GetAll2Async(System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Post2Async(User user);
        
        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Post2Async(User user, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<User>> User_GetAll3Async();
        
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<User>> User_GetAll3Async(System.Threading.CancellationToken cancellationToken);

        /// <param name="key">key: Id of Entity</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUser> User_GetAsync(System.Guid? key);
        
        /// <param name="key">key: Id of Entity</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUser> User_GetAsync(System.Guid? key, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUser> User_Get2Async(System.Guid key);
        
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUser> User_Get2Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task User_Delete2Async(System.Guid key);
        
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task User_Delete2Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Put2Async(System.Guid key, string prefer, User update);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Put2Async(System.Guid key, string prefer, User update, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Patch2Async(System.Guid key, string prefer, DeltaOfUser user);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Patch2Async(System.Guid key, string prefer, DeltaOfUser user, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUser> User_Get3Async(System.Guid key);
        
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUser> User_Get3Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task User_Delete3Async(System.Guid key);
        
        /// <returns>No Content</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task User_Delete3Async(System.Guid key, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Put3Async(System.Guid key, string prefer, User update);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Put3Async(System.Guid key, string prefer, User update, System.Threading.CancellationToken cancellationToken);

        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Patch3Async(System.Guid key, string prefer, DeltaOfUser user);
        
        /// <returns>Updated</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Patch3Async(System.Guid key, string prefer, DeltaOfUser user, System.Threading.CancellationToken cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum UserStatus
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Active")]
        Active = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"Suspended")]
        Suspended = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"SoftDelete")]
        SoftDelete = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"PendingVerification")]
        PendingVerification = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"Locked")]
        Locked = 4,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum VerificationAction
    {
        [System.Runtime.Serialization.EnumMember(Value = @"RegistrationEmailConfirmation")]
        RegistrationEmailConfirmation = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"ResetPassword")]
        ResetPassword = 1,
    }

}
