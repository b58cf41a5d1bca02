// Client of the user service's REST API (the NSwag-generated class is not in the sources): only the
// two calls the EPRF code makes, person and delegation lookups.
using Newtonsoft.Json;

namespace Brinotro.Service.EPRF.Domain.UserAPI
{
    public interface IUserAPIClient
    {
        Task<ICollection<string>> Delegation_GetDelegationsAsync(string email, string department, CancellationToken cancellationToken);

        Task<Person> Person_GetPersonAsync(string email, CancellationToken cancellationToken);
    }

    public class Person
    {
        [JsonProperty("fullName")]
        public string FullName { get; set; }

        [JsonProperty("department")]
        public string Department { get; set; }
    }

    public class UserAPIClient : IUserAPIClient
    {
        private readonly HttpClient _httpClient;

        public UserAPIClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public string BaseUrl { get; set; }

        /// <summary>
        /// GET api/Delegation?email=&amp;department= : the emails the person has delegated to.
        /// </summary>
        public Task<ICollection<string>> Delegation_GetDelegationsAsync(string email, string department, CancellationToken cancellationToken)
        {
            return GetAsync<ICollection<string>>($"api/Delegation?email={Uri.EscapeDataString(email ?? "")}&department={Uri.EscapeDataString(department ?? "")}", cancellationToken);
        }

        /// <summary>
        /// GET api/Person/{email} : the person's full name and department.
        /// </summary>
        public Task<Person> Person_GetPersonAsync(string email, CancellationToken cancellationToken)
        {
            if (email == null)
                throw new ArgumentNullException(nameof(email));

            return GetAsync<Person>($"api/Person/{Uri.EscapeDataString(email)}", cancellationToken);
        }

        private async Task<T> GetAsync<T>(string path, CancellationToken cancellationToken)
        {
            var url = (BaseUrl ?? "").TrimEnd('/') + "/" + path;
            using var response = await _httpClient.GetAsync(url, cancellationToken);
            response.EnsureSuccessStatusCode();
            var json = await response.Content.ReadAsStringAsync(cancellationToken);
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
