namespace Brinotro.Core.ServiceCore.Middlewares
{
    /// <summary>
    /// Host and scheme that RequestHostSettingMiddleware puts on every non-https request.
    /// </summary>
    public class RequestHostSettingConfigurations
    {
        public string Host { get; set; }
        public string Scheme { get; set; }
    }
}
