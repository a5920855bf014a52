/*
 * Fetches a promotion banner from the backend for a given placement and returns the raw body keyed
 * by a status code. The key is 200 for an exact OK reply, 400 with the body for any other reply,
 * and 500 with a fixed or exception message when there is no content or the request throws. A new
 * HttpClient is created and disposed on each call.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;


namespace FenreRel.Core.Service
{
    public class PromotionService
    {
        public async Task<KeyValuePair<int, string>> GetBanner(string type)
        {
            using (var httpClient = new HttpClient())
            {
                try
                {
                    // The argument goes into the query string unchanged as the single filter
                    // value.
                    string Url = EnvironmentSetting.API_URL + "/api/BannerAPI/GetBanner?locaiton=" + type;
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
                    // Any failure, including a malformed URL or no network, ends here, so callers
                    // never see an exception.
                    return new KeyValuePair<int, string>(500, "Error:" + ex.ToString());
                }
            }
        }
    }
}
