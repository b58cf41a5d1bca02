namespace Brinotro.Service.Report.Domain.WorkspaceAPI
{
    using System = global::System;


#pragma warning disable 1591

    #pragma warning restore  1591
}

namespace Brinotro.Service.Report.Domain.WorkspaceAPI
{
    using System = global::System;


    /// <summary>
    /// Client for consuming Search OData API as an external service
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.14.8.0 (NJsonSchema v10.5.2.0 (Newtonsoft.Json v13.0.1.0))")]
    public interface IWorkspaceAPIClient
    {
        /// <param name="workspace">Perform Operation</param>
        /// <param name="file">Perform Operation</param>
        /// <exception cref="IWorkspaceAPIClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<WorkspaceFile> WorkspaceFilePostAsync(string workspace, FileParameter file);

        /// <param name="workspace">Perform Operation</param>
        /// <param name="file">Perform Operation</param>
        /// <param name="cancellationToken"> A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="IWorkspaceAPIClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<WorkspaceFile> WorkspaceFilePostAsync(string workspace, FileParameter file, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="IWorkspaceAPIClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> WorkspaceFileGetAsync(string workspaceName, string fileName);

        /// <param name="cancellationToken"> A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="IWorkspaceAPIClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> WorkspaceFileGetAsync(string workspaceName, string fileName, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="IWorkspaceAPIClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> WorkspaceFileGetAsync(System.Guid id);

        /// <param name="cancellationToken"> A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <exception cref="IWorkspaceAPIClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> WorkspaceFileGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken);
    }
}
