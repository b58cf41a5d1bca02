/*
 * Thin wrapper over the workspace API client that uploads, looks up and downloads files. Before an
 * upload it rewinds the file's stream to position 0, so a stream that has already been written or
 * read is sent from its start. The lookup and download calls pass straight through to the client.
 */
using Brinotro.Service.Report.Domain.WorkspaceAPI;

namespace Brinotro.Service.Report.Domain.Workspaces;

public class WorkspaceService : IWorkspaceService
{
    private readonly IWorkspaceAPIClient workspaceAPIClient;

    public WorkspaceService(IWorkspaceAPIClient workspaceAPIClient)
    {
        this.workspaceAPIClient = workspaceAPIClient;
    }

    public Task<WorkspaceFile> UploadAsync(string workspace, FileParameter file, CancellationToken cancellationToken = default)
    {
        // A null file or a null Data stream skips the rewind, and the file is still passed to the
        // client unchanged.
        if (file?.Data is not null)
        {
            file.Data.Position = 0;
        }
        return this.workspaceAPIClient.WorkspaceFilePostAsync(workspace, file, cancellationToken);
    }

    public Task<Guid> GetIdAsync(string workspaceName, string fileName, CancellationToken cancellationToken = default)
    {
        return this.workspaceAPIClient.WorkspaceFileGetAsync(workspaceName, fileName, cancellationToken);
    }

    public Task<FileResponse> DownloadAsync(Guid id, CancellationToken cancellationToken = default)
    {
        return this.workspaceAPIClient.WorkspaceFileGetAsync(id, cancellationToken);
    }
}
