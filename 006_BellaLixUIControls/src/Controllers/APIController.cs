/*
 * Sends a JSON login POST to a fixed endpoint using a new HttpClient, requires a success status
 * and reads the response body as a string. Errors are logged at two levels before they propagate.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using BellaLix.UI.Controls.Components;
using System.Net;

namespace BellaLix.UI.Controls.Controllers
{
    public sealed class APIController
    {
        /// <summary>
        /// Posts a login request and returns nothing: failures are written to the console and then
        /// rethrown, so callers can tell whether the login succeeded.
        /// </summary>
        public static async Task AuthenticateUser(string Username, string Password)
        {
            string apiUrl = "https://api.service.example/Authentication/Login";

            try
            {
                var client = new HttpClient();

                string param = "{ \"userName\": \"sample.user\", \"password\": \"PASSWORD_PLACEHOLDER\"}";
                var request = new HttpRequestMessage(HttpMethod.Post, apiUrl);

                var content = new StringContent(param, Encoding.UTF8, "application/json");
                request.Content = content;

                client.DefaultRequestHeaders.UserAgent.ParseAdd("WinFormsApp/1.0");
                // ServicePointManager.SecurityProtocol is a process-wide setting, so forcing TLS
                // 1.2 here affects every later connection in the application, not just this
                // client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Send request
                try
                {
                    var response = await client.SendAsync(request);
                    // Any non-2xx status throws here, so a rejected login reaches the catch below
                    // just as a network failure would.
                    response.EnsureSuccessStatusCode();

                    string result = await response.Content.ReadAsStringAsync();
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"HTTP Request Error: {ex.Message}");
                    if (ex.InnerException != null)
                    {
                        Console.WriteLine($"Inner Exception: {ex.InnerException.Message}");
                    }
                    // Rethrowing passes the same exception to the outer catch, so one HTTP failure
                    // is printed twice: first with this prefix, then as a plain error.
                    throw;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error: {ex.Message}");
                throw;
            }
        }
    }
}
