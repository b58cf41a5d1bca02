/*
 * Declares workspace file operations: upload into a named workspace, look up a file's Guid by
 * workspace and file name or by data file id, then download by that Guid; each method takes an
 * optional cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Brinotro.Core.Clients.Workspaces
{
    public interface IWorkspaceService
    {
        Task<FileResponse> DownloadAsync(Guid id, CancellationToken cancellationToken = default);
        Task<Guid> GetIdAsync(string workspaceName, long dataFileId, CancellationToken cancellationToken = default);
        Task<Guid> GetIdAsync(string workspaceName, string fileName, CancellationToken cancellationToken = default);
        Task<WorkspaceFile> UploadAsync(string workspace, FileParameter file, CancellationToken cancellationToken = default);
    }
}
