/*
 * Declares workspace file access: look up a file's Guid by workspace name and file name, download
 * a file by that Guid, and upload a file to a workspace. Each call takes an optional cancellation
 * token.
 */
using Brinotro.Service.Report.Domain.WorkspaceAPI;

namespace Brinotro.Service.Report.Domain.Workspaces
{
    public interface IWorkspaceService
    {
        Task<Guid> GetIdAsync(string workspaceName, string fileName, CancellationToken cancellationToken = default);

        Task<FileResponse> DownloadAsync(Guid id, CancellationToken cancellationToken = default);

        Task<WorkspaceFile> UploadAsync(string workspace, FileParameter file, CancellationToken cancellationToken = default);
    }
}
