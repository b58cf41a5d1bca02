/*
 * Points the domain's WorkspaceAPIClient at WorkspaceAPIConfigurations.Url, read once in the
 * constructor, with a caller-supplied HttpClient. The options class is declared alongside.
 */
using Brinotro.Service.Report.Domain.WorkspaceAPI;
using Microsoft.Extensions.Options;
using System.Net.Http;

namespace Brinotro.Service.Report.Infrastructure.Workspaces
{
    public class WorkspaceAPIClient : Domain.WorkspaceAPI.WorkspaceAPIClient
    {
        public WorkspaceAPIClient(HttpClient httpClient, IOptions<WorkspaceAPIConfigurations> workspaceAPIConfigurations) : base(httpClient)
        {
            base.BaseUrl = workspaceAPIConfigurations.Value.Url;
        }
    }
    public class WorkspaceAPIConfigurations
    {
        public string Url { get; set; }
    }
}
