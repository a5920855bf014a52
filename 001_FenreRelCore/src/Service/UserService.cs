/*
 * Calls the server's account endpoints and reports each outcome as a status key with text, so
 * callers get no exception. The key is 200 for success and 400 for the server's refusal with its
 * body. It is 500 for a failure before an answer, or for an answer without content. Login posts a
 * form to the token endpoint; ChangePassword posts JSON with the member's bearer token.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace FenreRel.Core.Service
{
    public class UserService
    {
        /// <summary>
        /// Asks the server for a bearer token with the member's e-mail and password. The key is 200
        /// with the Token JSON, 400 with the server's refusal, or 500 with the error text.
        /// </summary>
        public async Task<KeyValuePair<int, string>> Login(string email, string password)
        {
            // A form-encoded password grant: grant_type=password plus the user name and password
            // as separate fields.
            HttpContent requestContent = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "grant_type", "password" },
                { "username", email },
                { "password", password }
            });
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    using (var response = await client.PostAsync(EnvironmentSetting.API_URL + "/token", requestContent))
                    {
                        var data = await response.Content.ReadAsStringAsync();
                        // IsSuccessStatusCode alone would also accept 201 or 204; only 200 counts,
                        // and every other status, 2xx or not, is returned with key 400 and the
                        // body as read.
                        if (response.IsSuccessStatusCode && response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            return new KeyValuePair<int, string>(200, data);
                        }
                        return new KeyValuePair<int, string>(400, data);
                    }
                }
            }
            catch (Exception ex)
            {
                return new KeyValuePair<int, string>(500, ex.Message);
            }
        }

        public async Task<KeyValuePair<int, string>> ChangePassword(string token, string oldPassword, string newPassword, string confirmPassword)
        {
            // The anonymous object serialises with these three property names as the JSON keys.
            var model = new { OldPassword = oldPassword, NewPassword = newPassword, ConfirmPassword = confirmPassword };
            HttpContent requestContent = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    using (var response = await client.PostAsync(EnvironmentSetting.API_URL + "/api/Account/ChangePassword", requestContent))
                    {
                        if (response.IsSuccessStatusCode && response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            // Success carries an empty string, not the body.
                            return new KeyValuePair<int, string>(200, "");
                        }
                        else if (response.Content != null)
                        {
                            var data = await response.Content.ReadAsStringAsync();
                            return new KeyValuePair<int, string>(400, data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new KeyValuePair<int, string>(500, ex.Message);
            }
            // Reached only when the answer is not 200 and has no content, so there is no body to
            // return.
            return new KeyValuePair<int, string>(500, "Unable to process request!");
        }
    }
}
