namespace Brinotro.Core.Domain.RemoteProcedureCalls
{
    /// <summary>
    /// An HTTP request as carried in an RPC message body (JSON; the body bytes travel as base64).
    /// Path is the full path, path base included.
    /// </summary>
    public class RPCHttpRequest
    {
        public string Method { get; set; } = "GET";
        public string Path { get; set; } = "/";
        public string? QueryString { get; set; }
        public Dictionary<string, string[]> Headers { get; set; } = new();
        public byte[]? Body { get; set; }
    }

    /// <summary>
    /// The answer to an <see cref="RPCHttpRequest"/>.
    /// </summary>
    public class RPCHttpResponse
    {
        public int StatusCode { get; set; }
        public Dictionary<string, string[]> Headers { get; set; } = new();
        public byte[]? Body { get; set; }
    }
}
