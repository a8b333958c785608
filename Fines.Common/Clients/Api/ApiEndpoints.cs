namespace Fines.Common.Clients.Api
{
    public static class ApiEndpoints
    {
        /// <summary>
        /// The fines web service's API, unless a setting points the client elsewhere.
        /// </summary>
        public const string DefaultRoot = "https://fines-service.example/api/2/";
    }
}
