/*
 * Calls the workspace file service over HTTP in three ways: it uploads a stream as multipart form
 * data, looks up a file's id by workspace and file name, and downloads a file's content as a
 * stream. The upload and the id lookup share SendAsync, which reads the whole body as text and
 * throws WorkspaceAPIException on any status other than 200. The download does not use it, so the
 * body can be streamed to the caller. Every address is built by Url from BaseUrl.
 */
namespace Brinotro.Service.Report.Domain.WorkspaceAPI
{
    using System = global::System;

    /// <summary>
    /// The Workspace file service client behind IWorkspaceAPIClient (only the interface shipped),
    /// written in the generated client's style with the three operations it declares:
    /// POST api/WorkspaceFile?workspace= (multipart "file"), GET api/WorkspaceFile?workspaceName=&amp;fileName=
    /// (the file's id) and GET api/WorkspaceFile/{id} (the content).
    /// </summary>
    public partial class WorkspaceAPIClient : IWorkspaceAPIClient
    {
        /// <summary>
        /// With the empty default, Url yields a relative "/api/..." uri, which HttpClient can only
        /// send if it has a BaseAddress of its own.
        /// </summary>
        private string _baseUrl = "";
        private System.Net.Http.HttpClient _httpClient;

        public WorkspaceAPIClient(System.Net.Http.HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public string BaseUrl
        {
            get { return _baseUrl; }
            set { _baseUrl = value; }
        }

        public System.Threading.Tasks.Task<WorkspaceFile> WorkspaceFilePostAsync(string workspace, FileParameter file)
        {
            return WorkspaceFilePostAsync(workspace, file, System.Threading.CancellationToken.None);
        }

        public async System.Threading.Tasks.Task<WorkspaceFile> WorkspaceFilePostAsync(string workspace, FileParameter file, System.Threading.CancellationToken cancellationToken)
        {
            // A null workspace is sent as an empty query value, not left out.
            var url_ = Url("api/WorkspaceFile?workspace=" + System.Uri.EscapeDataString(workspace ?? ""));
            using var request_ = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, url_);
            // Disposing request_ when the method ends also disposes this content, its
            // StreamContent and therefore file.Data. The caller's stream is closed after the call,
            // so any other use of it must come first.
            var content_ = new System.Net.Http.MultipartFormDataContent();
            // A null file still posts a multipart body, but with no parts.
            if (file != null)
            {
                var content_file_ = new System.Net.Http.StreamContent(file.Data);
                if (!string.IsNullOrEmpty(file.ContentType))
                {
                    content_file_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(file.ContentType);
                }
                // The part name "file" is the form field the service reads. A missing file name
                // falls back to "file".
                content_.Add(content_file_, "file", file.FileName ?? "file");
            }
            request_.Content = content_;

            var responseText_ = await SendAsync(request_, cancellationToken).ConfigureAwait(false);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkspaceFile>(responseText_);
        }

        public System.Threading.Tasks.Task<System.Guid> WorkspaceFileGetAsync(string workspaceName, string fileName)
        {
            return WorkspaceFileGetAsync(workspaceName, fileName, System.Threading.CancellationToken.None);
        }

        public async System.Threading.Tasks.Task<System.Guid> WorkspaceFileGetAsync(string workspaceName, string fileName, System.Threading.CancellationToken cancellationToken)
        {
            var url_ = Url("api/WorkspaceFile?workspaceName=" + System.Uri.EscapeDataString(workspaceName ?? "") + "&fileName=" + System.Uri.EscapeDataString(fileName ?? ""));
            using var request_ = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url_);
            var responseText_ = await SendAsync(request_, cancellationToken).ConfigureAwait(false);
            // The body is a JSON string holding the id, which Json.NET converts to a Guid.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<System.Guid>(responseText_);
        }

        public System.Threading.Tasks.Task<FileResponse> WorkspaceFileGetAsync(System.Guid id)
        {
            return WorkspaceFileGetAsync(id, System.Threading.CancellationToken.None);
        }

        public async System.Threading.Tasks.Task<FileResponse> WorkspaceFileGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken)
        {
            var url_ = Url("api/WorkspaceFile/" + System.Uri.EscapeDataString(id.ToString()));
            // No using here: the response must stay alive while the caller reads its stream, so
            // FileResponse takes ownership of it.
            var request_ = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url_);
            // ResponseHeadersRead returns once the headers arrive, so the file is not buffered in
            // memory.
            var response_ = await _httpClient.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
            var status_ = (int)response_.StatusCode;
            // 206 (partial content) is accepted as well as 200.
            if (status_ != 200 && status_ != 206)
            {
                var responseText_ = await response_.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                // On failure nothing else owns the response, so it is disposed here before the
                // throw.
                response_.Dispose();
                throw new WorkspaceAPIException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_);
            }
            var responseStream_ = await response_.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
            // The caller must dispose the FileResponse. That disposes the stream and then the
            // response.
            return new FileResponse(status_, responseStream_, response_);
        }

        private System.Uri Url(string relative)
        {
            // Trimming the trailing slash avoids a doubled slash: a BaseUrl ending in "/" and one
            // without it give the same address.
            return new System.Uri((BaseUrl ?? "").TrimEnd('/') + "/" + relative, System.UriKind.RelativeOrAbsolute);
        }

        private async System.Threading.Tasks.Task<string> SendAsync(System.Net.Http.HttpRequestMessage request_, System.Threading.CancellationToken cancellationToken)
        {
            // Json.NET parses these responses, so JSON is requested.
            request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
            using var response_ = await _httpClient.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
            var status_ = (int)response_.StatusCode;
            // The body is read before the status check, so a failing call's text can go into the
            // exception.
            var responseText_ = await response_.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            if (status_ != 200)
            {
                throw new WorkspaceAPIException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_);
            }
            return responseText_;
        }
    }

    /// <summary>A file stored in a workspace.</summary>
    public partial class WorkspaceFile
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public System.Guid Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
    }

    public partial class FileParameter
    {
        public FileParameter(System.IO.Stream data)
            : this(data, null, null)
        {
        }

        public FileParameter(System.IO.Stream data, string fileName)
            : this(data, fileName, null)
        {
        }

        public FileParameter(System.IO.Stream data, string fileName, string contentType)
        {
            Data = data;
            FileName = fileName;
            ContentType = contentType;
        }

        public System.IO.Stream Data { get; private set; }

        public string FileName { get; private set; }

        public string ContentType { get; private set; }
    }

    public partial class FileResponse : System.IDisposable
    {
        private System.IDisposable _response;

        public int StatusCode { get; private set; }

        public System.IO.Stream Stream { get; private set; }

        public FileResponse(int statusCode, System.IO.Stream stream, System.IDisposable response)
        {
            StatusCode = statusCode;
            Stream = stream;
            _response = response;
        }

        public void Dispose()
        {
            Stream?.Dispose();
            _response?.Dispose();
        }
    }

    public partial class WorkspaceAPIException : System.Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public WorkspaceAPIException(string message, int statusCode, string response)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }
}
