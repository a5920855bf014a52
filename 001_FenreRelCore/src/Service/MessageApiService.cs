/*
 * Wraps the backend's messaging endpoints. Two loaders parse JSON lists and rethrow any failure,
 * while two push-token calls register or remove a device's FCM token and report the result as a
 * status/message pair. Each method builds its own HttpClient, clears default headers, sets the
 * bearer token and composes the address from EnvironmentSetting.API_URL, so calls are independent
 * and share no state.
 */
using FenreRel.Core.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace FenreRel.Core.Service
{
    public class MessageApiService
    {
        /// <summary>
        /// As with the call-log loader, the status code is ignored and the body is parsed as a JSON
        /// array of MessageHistoryModel. A non-array error body makes deserialization throw, and
        /// that exception is rethrown.
        /// </summary>
        public async Task<List<MessageHistoryModel>> LoadMessageLogs(string token)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    string url = EnvironmentSetting.API_URL + "/api/MessageAPI/loadMsgHistory";
                    HttpResponseMessage response = await client.GetAsync(url);
                    var responseString = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<List<MessageHistoryModel>>(responseString);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public async Task<List<MessageHistory>> loadChat(string token, string emailIdofPartner)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    // The partner address is percent-escaped so characters such as @ or + keep
                    // their meaning inside the query string. The request asks for page 1 with a
                    // page size of 1.
                    string url = EnvironmentSetting.API_URL + "/api/MessageAPI/history?toUser=" + Uri.EscapeDataString(emailIdofPartner) + "&pagenumber=1&pagesize=1";
                    HttpResponseMessage response = await client.GetAsync(url);
                    var responseString = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<List<MessageHistory>>(responseString);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Registers the device's FCM token through a GET request, with the three values appended
        /// unchanged to the query string. Key 200 with an empty message means success, and 400
        /// carries the body of any non-200 response. Key 500 carries either "Something went wrong!"
        /// or the full exception text.
        /// </summary>
        public async Task<KeyValuePair<int, string>> SaveFcmToken(string authToken, string fcmToken, string deviceType, string deviceID)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + authToken);
                    string url = EnvironmentSetting.API_URL + "/api/MessageAPI/SaveFcmToken?_fcmToken=" + fcmToken+"&deviceType="+deviceType +"&deviceID="+ deviceID;
                    HttpResponseMessage getResponse = await client.GetAsync(url);
                    if (getResponse.IsSuccessStatusCode && getResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return new KeyValuePair<int, string>(200, "");
                    }
                    else if (getResponse.Content != null)
                    {
                        var responseString = await getResponse.Content.ReadAsStringAsync();
                        return new KeyValuePair<int, string>(400, responseString);
                    }
                    else
                    {
                        return new KeyValuePair<int, string>(500, "Something went wrong!");
                    }
                }
                catch (Exception ex)
                {
                    // ex.ToString() includes the exception type and stack trace, not just the
                    // message that SaveCallLogs returns.
                    return new KeyValuePair<int, string>(500, "Error:" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Mirrors SaveFcmToken against the DeleteFcmToken endpoint, with the same query parameters
        /// and the same 200/400/500 mapping, so the two should be changed together.
        /// </summary>
        public async Task<KeyValuePair<int, string>> DeleteFcmToken(string authToken, string fcmToken, string deviceType, string deviceID)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + authToken);
                    string url = EnvironmentSetting.API_URL + "/api/MessageAPI/DeleteFcmToken?_fcmToken=" + fcmToken + "&deviceType=" + deviceType + "&deviceID=" + deviceID;
                    HttpResponseMessage getResponse = await client.GetAsync(url);
                    if (getResponse.IsSuccessStatusCode && getResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return new KeyValuePair<int, string>(200, "");
                    }
                    else if (getResponse.Content != null)
                    {
                        var responseString = await getResponse.Content.ReadAsStringAsync();
                        return new KeyValuePair<int, string>(400, responseString);
                    }
                    else
                    {
                        return new KeyValuePair<int, string>(500, "Something went wrong!");
                    }
                }
                catch (Exception ex)
                {
                    return new KeyValuePair<int, string>(500, "Error:" + ex.ToString());
                }
            }
        }
    }
}
