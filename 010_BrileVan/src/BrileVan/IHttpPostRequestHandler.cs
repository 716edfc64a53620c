namespace BrileVan
{
    /// <summary>
    /// Interface for making post request and catch the response
    /// </summary>
public interface IHttpPostRequestHandler
    {
        /// <summary>
        /// Returns the response body, or an empty string on failure.
        /// </summary>
        string MakePostRequest(string url, string data);
    }
}
