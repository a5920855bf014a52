/*
 * Asks the backend for a city, either from latitude and longitude or from a place ID, and returns
 * the raw response body paired with a status code. Both methods create a fresh HttpClient per call
 * and send a GET to a path under EnvironmentSetting.API_URL. The key is 200 with the body of an
 * exact OK reply, 400 with the body of any other reply, or 500 with a fixed message or the caught
 * exception text. No exception leaves either method, so callers branch on the key alone.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace FenreRel.Core.Service
{
    public class LocationsService
    {
        /// <summary>
        /// lat and lng go into the query string as given, so "12.97" and "77.59" yield
        /// "?lat=12.97&amp;lng=77.59".
        /// </summary>
        public async Task<KeyValuePair<int, string>> GetCityName(string lat, string lng)
        {
            using (var httpClient = new HttpClient())
            {
                try
                {
                    string Url = EnvironmentSetting.API_URL + "/api/LocationAPI/GetCityFromCoOrdinates?lat=" + lat + "&lng=" + lng;
                    var getResponse = await httpClient.GetAsync(Url);
                    // IsSuccessStatusCode covers every 2xx code and the second test narrows it to
                    // exactly 200, so a 204 reply falls to the else branch and is reported as 400.
                    if (getResponse.IsSuccessStatusCode && getResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        using (HttpContent content = getResponse.Content)
                        {
                            // If the content is null, neither return runs and control reaches the
                            // fixed 500 result below.
                            if (getResponse.Content != null)
                            {
                                string SuccessResult = await content.ReadAsStringAsync();
                                return new KeyValuePair<int, string>(200, SuccessResult);
                            }
                        }
                    }
                    else
                    {
                        using (HttpContent content = getResponse.Content)
                        {
                            if (getResponse.Content != null)
                            {
                                string ErrorResult = await content.ReadAsStringAsync();
                                return new KeyValuePair<int, string>(400, ErrorResult);
                            }
                        }
                    }

                    // Reached only when a response carries no content.
                    return new KeyValuePair<int, string>(500, "Something went wrong!");

                }
                catch (Exception ex)
                {
                    // Catches network failures and timeouts thrown by GetAsync; the full exception
                    // text, stack trace included, becomes the value.
                    return new KeyValuePair<int, string>(500, "Error:" + ex.ToString());
                }
            }
        }
        /// <summary>
        /// Uses the same request and result mapping as GetCityName, with the place ID as the single
        /// query value.
        /// </summary>
        public async Task<KeyValuePair<int, string>> GetCityFromPlaceID(string placeID)
        {
            using (var httpClient = new HttpClient())
            {
                try
                {
                    string Url = EnvironmentSetting.API_URL + "/api/LocationAPI/GetCityFromPlaceId?placeID=" + placeID;
                    var getResponse = await httpClient.GetAsync(Url);
                    if (getResponse.IsSuccessStatusCode && getResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        using (HttpContent content = getResponse.Content)
                        {
                            if (getResponse.Content != null)
                            {
                                string SuccessResult = await content.ReadAsStringAsync();
                                return new KeyValuePair<int, string>(200, SuccessResult);
                            }
                        }
                    }
                    else
                    {
                        using (HttpContent content = getResponse.Content)
                        {
                            if (getResponse.Content != null)
                            {
                                string ErrorResult = await content.ReadAsStringAsync();
                                return new KeyValuePair<int, string>(400, ErrorResult);
                            }
                        }
                    }

                    return new KeyValuePair<int, string>(500, "Something went wrong!");

                }
                catch (Exception ex)
                {
                    return new KeyValuePair<int, string>(500, "Error:" + ex.ToString());
                }
            }
        }
    }
}
