using System.Collections.Concurrent;
using Brinotro.Service.Report.Domain.PDFs;
using Brinotro.Service.Report.Domain.WorkspaceAPI;
using Brinotro.Service.Report.Domain.Workspaces;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using PdfSharp.Pdf;

// One Report host at a time: each creates the schema of the same database at start.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brinotro.Service.Report.Tests;

/// <summary>
/// Starts the Report service through its own Program and Startup against the local PostgreSQL
/// (database report_test, created by the service's EnsureCreated) and RabbitMQ. The Workspace file
/// service is replaced by the template folder the Workspace stand-in serves plus an in-memory upload
/// store, and the Excel-to-PDF conversion (Microsoft Graph) by a one-page PDF per workbook.
/// </summary>
public class ReportFactory : WebApplicationFactory<Program>
{
    public static readonly string TemplateFolder = Path.Combine(FindRepositoryRoot(), "stubs", "StandIns", "data", "Workspace", "Templates");

    public TestWorkspace Workspace { get; } = new TestWorkspace(TemplateFolder);

    protected override IHost CreateHost(IHostBuilder builder)
    {
        builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["ConnectionStrings:Database"] = "Host=localhost;Port=5432;Database=report_test;Username=postgres;Password=postgres",
        }));
        builder.ConfigureServices(services =>
        {
            services.AddSingleton<IWorkspaceService>(Workspace);
            services.AddScoped<IPDFConverter, OnePagePdfConverter>();
        });
        return base.CreateHost(builder);
    }

    public HttpClient CreateReportClient() => CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri("http://localhost/Report-api/") });

    private static string FindRepositoryRoot([System.Runtime.CompilerServices.CallerFilePath] string sourceFile = "")
    {
        var directory = new DirectoryInfo(Path.GetDirectoryName(sourceFile));
        while (directory != null && !Directory.Exists(Path.Combine(directory.FullName, "stubs")))
        {
            directory = directory.Parent;
        }
        return directory?.FullName ?? throw new DirectoryNotFoundException("Repository root with stubs/ not found.");
    }
}

/// <summary>Templates from the folder; uploads kept in memory by id.</summary>
public class TestWorkspace : IWorkspaceService
{
    private readonly string templateFolder;
    private readonly ConcurrentDictionary<Guid, string> templates = new();

    public TestWorkspace(string templateFolder)
    {
        this.templateFolder = templateFolder;
    }

    public ConcurrentDictionary<Guid, byte[]> Uploads { get; } = new();

    public Task<Guid> GetIdAsync(string workspaceName, string fileName, CancellationToken cancellationToken = default)
    {
        var path = Path.Combine(templateFolder, fileName);
        if (!File.Exists(path)) throw new FileNotFoundException($"{fileName} is not in {workspaceName}.");
        var id = Guid.NewGuid();
        templates[id] = path;
        return Task.FromResult(id);
    }

    public Task<FileResponse> DownloadAsync(Guid id, CancellationToken cancellationToken = default)
    {
        return Task.FromResult(new FileResponse(200, File.OpenRead(templates[id]), null));
    }

    public Task<WorkspaceFile> UploadAsync(string workspace, FileParameter file, CancellationToken cancellationToken = default)
    {
        using var copy = new MemoryStream();
        file.Data.Position = 0;
        file.Data.CopyTo(copy);
        var stored = new WorkspaceFile { Id = Guid.NewGuid(), Name = file.FileName };
        Uploads[stored.Id] = copy.ToArray();
        return Task.FromResult(stored);
    }
}

public class OnePagePdfConverter : IPDFConverter
{
    public Task<Stream> ConvertExcelToPdfAsync(Stream input)
    {
        using var document = new PdfDocument();
        document.AddPage();
        var output = new MemoryStream();
        document.Save(output, false);
        output.Position = 0;
        return Task.FromResult<Stream>(output);
    }
}
