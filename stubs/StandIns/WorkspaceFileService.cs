// Stand-in for the workspace file service, http://localhost:5102, as the Report service's
// WorkspaceAPIClient calls it: POST api/WorkspaceFile?workspace= (multipart "file") stores an upload,
// GET api/WorkspaceFile?workspaceName=&fileName= gives a file's id (404 for an empty or unknown name),
// GET api/WorkspaceFile/{id} its content. Files are kept on disk under data/Workspace/<workspace>/; each
// upload gets its own sub-folder, and a file's id is derived from its path inside data/Workspace.
using System.Security.Cryptography;
using System.Text;

namespace StandIns;

public static class WorkspaceFileService
{
    public const int Port = 5102;

    public static void Map(WebApplication app, string root)
    {
        var host = $"*:{Port}";
        app.MapPost("api/WorkspaceFile", async (string workspace, IFormFile file) =>
        {
            var folder = Path.Combine(root, Path.GetFileName(workspace), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, Path.GetFileName(file.FileName));
            await using (var stream = File.Create(path))
            {
                await file.CopyToAsync(stream);
            }
            return Results.Json(new { id = IdOf(root, path), name = Path.GetFileName(path) });
        }).RequireHost(host).DisableAntiforgery();

        app.MapGet("api/WorkspaceFile", (string workspaceName, string fileName) =>
        {
            var folder = Path.Combine(root, Path.GetFileName(workspaceName));
            var path = Directory.Exists(folder) && !string.IsNullOrEmpty(Path.GetFileName(fileName))
                ? Directory.EnumerateFiles(folder, Path.GetFileName(fileName), SearchOption.AllDirectories).OrderByDescending(File.GetLastWriteTimeUtc).FirstOrDefault()
                : null;
            return path == null ? Results.NotFound() : Results.Json(IdOf(root, path));
        }).RequireHost(host);

        app.MapGet("api/WorkspaceFile/{id:guid}", (Guid id) =>
        {
            var path = Directory.Exists(root) ? Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories).FirstOrDefault(x => IdOf(root, x) == id) : null;
            return path == null ? Results.NotFound() : Results.File(path, "application/octet-stream", Path.GetFileName(path));
        }).RequireHost(host);
    }

    private static Guid IdOf(string root, string path) =>
        new(MD5.HashData(Encoding.UTF8.GetBytes(Path.GetRelativePath(root, path).Replace('\\', '/'))));
}
