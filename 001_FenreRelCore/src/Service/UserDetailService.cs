/*
 * Wraps calls to a remote API whose base address comes from EnvironmentSetting.API_URL: reporting
 * a user, uploading an image, reading push settings, and saving settings, push notification
 * choices and a location. Each method creates its own HttpClient for a single request and disposes
 * it afterwards, so calls share no client or header state. Methods that take a token send it as a
 * Bearer Authorization header, while ReportUser sends none. ReportUser returns a bool and rethrows
 * failures, and the upload methods return the raw response body. The settings and location methods
 * turn every outcome into a KeyValuePair whose key is 200, 400 or 500 and whose value is a body or
 * a message.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using FenreRel.Core.Model;
using System.Net.Http.Headers;
namespace FenreRel.Core.Service
{
   public class UserDetailService
    {

        /// <summary>
        /// Posts the model as JSON and returns true only when the status is exactly 200. Any other
        /// status returns false, including other 2xx codes such as 204. Network and serialization
        /// errors are not caught here but rethrown to the caller.
        /// </summary>
        public async Task<bool> ReportUser(ReportModel model)
        {
            try
            {
                var url = EnvironmentSetting.API_URL + "/api/UserDetailAPI/ReportUser";
                // Serialization runs in a thread-pool task, so the model is turned into JSON off
                // the calling thread. The text is sent as UTF-8 with a JSON content type.
                HttpContent requestContent = new StringContent(await Task.Run(() => { return JsonConvert.SerializeObject(model); }), Encoding.UTF8, "application/json");


                using (var client = new HttpClient())
                {
                    using (var response = await client.PostAsync(url, requestContent))
                    {
                        if (response.IsSuccessStatusCode && response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            using (HttpContent content = response.Content)
                            {
                                if (response.Content != null)
                                {
                                    // The body is read but its text is discarded, so the result
                                    // depends on the status code alone.
                                    await content.ReadAsStringAsync();
                                }
                            }
                            return true;
                        }
                        return false;

                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the raw bytes as one multipart part named "image" with a JPEG content type and
        /// returns the server's response body as text. No status check is made, so an error
        /// response's body comes back the same way as a success body. Only exceptions, which are
        /// rethrown unchanged, signal failure.
        /// </summary>
        public async Task<string> UploadJpeg(byte[] image, string token)
        {
            try
            {

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    using (var content = new MultipartFormDataContent())
                    {
                        var fileContent = new ByteArrayContent(image);
                        fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse("image/jpeg");
                        // The file name goes into the part's Content-Disposition header exactly as
                        // written, single quotes included.
                        content.Add(fileContent, "image", "'uploadedfile.jpg'");
                        using (
                          var message =
                              await client.PostAsync(EnvironmentSetting.API_URL + "/api/FileAPI/Upload", content))
                        {
                            return await message.Content.ReadAsStringAsync();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Posts to the same upload endpoint as UploadJpeg, but sends the image as text rather than
        /// bytes. Like UploadJpeg, it returns the body whatever the status.
        /// </summary>
        public async Task<string> Upload(byte[] bytes, string token)
        {
            using (var client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    using (var content = new MultipartFormDataContent())
                    {
                       
                        // The whole array is encoded, so the payload grows by about a third. For
                        // example, 300 bytes become a 400-character string. A null array throws
                        // before any request is sent, and that exception is rethrown.
                        string base64String = Convert.ToBase64String(bytes, 0, bytes.Length);
                        // The part keeps the name "image" used by UploadJpeg but declares the
                        // form-urlencoded content type instead of image/jpeg.
                        content.Add(new StringContent(base64String, Encoding.UTF8, "application/x-www-form-urlencoded"), "image", "uploadedfile.jpg");
                        using (
                        var message =
                            await client.PostAsync(EnvironmentSetting.API_URL + "/api/FileAPI/Upload", content))
                        {
                            return await message.Content.ReadAsStringAsync();
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Fetches the caller's settings and returns the status as the key. The key is 200 with the
        /// body when the response is exactly OK, and 400 with the body for any other status,
        /// including non-OK 2xx codes. Exceptions are caught instead of rethrown and come back as
        /// 500 with the full exception text, stack trace included.
        /// </summary>
        public async Task<KeyValuePair<int, string>> GetPushSetting(string token)
        {
            using (HttpClient httpClient = new HttpClient())
            {
                try
                {
                    httpClient.DefaultRequestHeaders.Clear();
                    httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    var getUrl = EnvironmentSetting.API_URL + "/api/SettingAPI/GetSettingsByUserID";
                    //Get connnects to endpoint
                    var getResponse = await httpClient.GetAsync(getUrl);

                    if (getResponse.IsSuccessStatusCode && getResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        using (HttpContent content = getResponse.Content)
                        {
                            if (getResponse.Content != null)
                            {
                                var data = await content.ReadAsStringAsync();

                                return new KeyValuePair<int, string>(200, data);
                            }
                        }
                    }
                    else
                    {
                        using (HttpContent content = getResponse.Content)
                        {
                            if (getResponse.Content != null)
                            {
                                var data = await content.ReadAsStringAsync();

                                return new KeyValuePair<int, string>(400, data);
                            }
                        }
                    }
                    // Reached only when the response has no content object, so neither branch
                    // above could return.
                    return new KeyValuePair<int, string>(500, "Something went wrong!");
                }
                catch (Exception ex)
                {
                    return new KeyValuePair<int, string>(500, "Error:" + ex.ToString());

                }

            }
        }

        /// <summary>
        /// Uses the same result scheme as SaveSetting and SaveLocation. It returns 200 with an
        /// empty string on an exact OK, 400 with the response body otherwise, and 500 with the
        /// exception message when the request throws.
        /// </summary>
        public async Task<KeyValuePair<int, string>> SavePushNotification(string token, SettingModel model)
        {
            // The model is serialized before the try block, so a serialization exception reaches
            // the caller instead of becoming a 500 result.
            HttpContent requestContent = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");


            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    using (var response = await client.PostAsync(EnvironmentSetting.API_URL + "/api/SettingAPI/SavePushNotification", requestContent))
                    {
                        if (response.IsSuccessStatusCode && response.StatusCode == System.Net.HttpStatusCode.OK)
                        {

                            // The success body is never read, so callers get only an empty string.
                            return new KeyValuePair<int, string>(200, "");
                        }
                        else
                        {
                            using (HttpContent content = response.Content)
                            {
                                if (response.Content != null)
                                {
                                    var data = await content.ReadAsStringAsync();
                                    return new KeyValuePair<int, string>(400, data);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                return new KeyValuePair<int, string>(500, ex.Message);
            }
            // Reached only when a non-OK response has no content object.
            return new KeyValuePair<int, string>(500, "Unable to process request!");

        }
        /// <summary>
        /// Posts the settings model to a different endpoint from SavePushNotification. Both calls
        /// take the same model type and share one result scheme, so a caller can handle their
        /// outcomes alike.
        /// </summary>
        public async Task<KeyValuePair<int, string>> SaveSetting(string token, SettingModel model)
        {
            // As in SavePushNotification, a serialization exception here escapes the try block and
            // reaches the caller.
            HttpContent requestContent = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");


            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    using (var response = await client.PostAsync(EnvironmentSetting.API_URL + "/api/SettingAPI/SaveSetting", requestContent))
                    {
                        if (response.IsSuccessStatusCode && response.StatusCode == System.Net.HttpStatusCode.OK)
                        {

                            return new KeyValuePair<int, string>(200, "");
                        }
                        else
                        {
                            using (HttpContent content = response.Content)
                            {
                                if (response.Content != null)
                                {
                                    var data = await content.ReadAsStringAsync();
                                    return new KeyValuePair<int, string>(400, data);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                return new KeyValuePair<int, string>(500, ex.Message);
            }
            return new KeyValuePair<int, string>(500, "Unable to process request!");

        }

        /// <summary>
        /// Sends the location as JSON to the location endpoint, with the token as a Bearer header.
        /// The outcome is reported through the same 200, 400 and 500 keys as the settings saves.
        /// </summary>
        public async Task<KeyValuePair<int, string>> SaveLocation(string token, UserLocation model)
        {
            HttpContent requestContent = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");


            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    using (var response = await client.PostAsync(EnvironmentSetting.API_URL + "/api/LocationAPI/SaveLocation", requestContent))
                    {
                        if (response.IsSuccessStatusCode && response.StatusCode == System.Net.HttpStatusCode.OK)
                        {

                            return new KeyValuePair<int, string>(200, "");
                        }
                        else
                        {
                            using (HttpContent content = response.Content)
                            {
                                if (response.Content != null)
                                {
                                    var data = await content.ReadAsStringAsync();
                                    return new KeyValuePair<int, string>(400, data);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                return new KeyValuePair<int, string>(500, ex.Message);
            }
             // Reached only when a non-OK response carries no content object to read.
             return new KeyValuePair<int, string>(500, "Unable to process request!");

        }

    }
}
