/*
 * Wraps calls to the backend REST API for call logs and user details. Each method creates its own
 * HttpClient, attaches the caller's bearer token and builds the address from
 * EnvironmentSetting.API_URL, so calls share no state. LoadCallLogs parses the response body into
 * models and lets any error reach the caller. GetPushSetting and SaveCallLogs instead report
 * request outcomes as a status/message pair, so callers must check the Key.
 */
using FenreRel.Core.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace FenreRel.Core.Service
{
    public class CallApiService
    {
        /// <summary>
        /// The HTTP status is not checked. Whatever body comes back is parsed as a JSON array of
        /// tblCallLogModel, so an error body that is not such an array makes deserialization throw,
        /// and that exception is rethrown to the caller.
        /// </summary>
        public async Task<List<tblCallLogModel>> LoadCallLogs(string token)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {

                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    string url = EnvironmentSetting.API_URL + "/api/CallAPI/loadCallLogs";
                    HttpResponseMessage response = await client.GetAsync(url);
                    var responseString = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<List<tblCallLogModel>>(responseString);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Returns the raw JSON body of the UserDetailByEmail endpoint, not a parsed object. Key
        /// 200 means the body is the user detail, and 400 means any other status, with its body.
        /// Key 500 means the request threw or a 200 response had no content.
        /// </summary>
        public async Task<KeyValuePair<int, string>> GetPushSetting(string token)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    string url = EnvironmentSetting.API_URL + "/api/UserDetailAPI/UserDetailByEmail";
                    HttpResponseMessage getResponse = await client.GetAsync(url);
                    if (getResponse.IsSuccessStatusCode && getResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        if (getResponse.Content != null)
                        {
                            var responseString = await getResponse.Content.ReadAsStringAsync();
                            return new KeyValuePair<int, string>(200, responseString);
                        }
                    }
                    else if (getResponse.Content != null)
                    {
                        var responseString = await getResponse.Content.ReadAsStringAsync();
                        return new KeyValuePair<int, string>(400, responseString);
                    }
                    return new KeyValuePair<int, string>(500, "Something went wrong!");
                }
                catch (Exception ex)
                {
                    return new KeyValuePair<int, string>(500, "Error:" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// The model is serialized before the try block, so an exception while serializing reaches
        /// the caller instead of becoming a 500 pair.
        /// </summary>
        public async Task<KeyValuePair<int, string>> SaveCallLogs(tblCallLog model, string token)
        {
            var requestContent = new StringContent(JsonConvert.SerializeObject(model), System.Text.Encoding.UTF8, "application/json");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    using (HttpResponseMessage response = await client.PostAsync(EnvironmentSetting.API_URL + "/api/CallAPI/SaveCallLogs", requestContent))
                    {
                        // A 200 response yields an empty message. Any other status, including 2xx
                        // codes other than 200, becomes 400 carrying the server's body.
                        if (response.IsSuccessStatusCode && response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            return new KeyValuePair<int, string>(200, "");
                        }
                        else if (response.Content != null)
                        {
                            var responseString = await response.Content.ReadAsStringAsync();
                            return new KeyValuePair<int, string>(400, responseString);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new KeyValuePair<int, string>(500, ex.Message);
            }

            // Reached only when the response was not 200 and had no content.
            return new KeyValuePair<int, string>(500, "");
        }

    }
}
