/*
 * Wraps plain GET calls: a pass-through for any URL, a travel-time query to the Google Maps
 * distance matrix service, and three backend calls that check, block or unblock a user with a
 * bearer token. Every method builds and disposes its own HttpClient and turns every exception into
 * an empty string or false. As a result, a failed request cannot be told apart from a real empty
 * or negative answer. The user methods read the body as boolean text whatever the status code.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace FenreRel.Core.Service
{
    public class GoogleMapService
    {

        /// <summary>
        /// Returns the body whatever the status code, so an error reply comes back as if it were
        /// data; only a thrown exception yields an empty string.
        /// </summary>
        public async Task<string> RequestDirectionCallApi(string url)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    using (var response = await client.GetAsync(url))
                    {
                        return await response.Content.ReadAsStringAsync();
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        public async Task<string> FetchTimeBetweenSourceAndDestination(string sourceLatLong, string destinationLatLong, string travlingMode)
        {
            // Inserts the three arguments unchanged and asks for imperial units; origins and
            // destinations are expected as text such as "40.7,-74.0", and the mode is passed
            // straight to the service.
            string url = EnvironmentSetting.GOOGLE_API_URL + "/maps/api/distancematrix/json?units=imperial&origins=" + sourceLatLong + "&mode=" + travlingMode + "&destinations=" + destinationLatLong + "&key=YOUR_GOOGLE_MAPS_API_KEY"; 
            try
            {
                using (var client = new HttpClient())
                {
                    using (var response = await client.GetAsync(url))
                    {
                        return await response.Content.ReadAsStringAsync();
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
        }



        /// <summary>
        /// Sends the token as a Bearer Authorization header and treats the body as boolean text.
        /// Convert.ToBoolean ignores case and surrounding spaces, so " True " counts as true, while
        /// any other text throws and ends as false.
        /// </summary>
        public async Task<bool> IsUserBlocked(long blockToId, string token)
        {
            string url = EnvironmentSetting.API_URL + "/api/UserDetailAPI/IsUserBlocked?blockToId=" + blockToId;
            try
            {

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);

                    using (var response = await client.GetAsync(url))
                    {
                        var isBlocked = await response.Content.ReadAsStringAsync();
                        // An empty body short-circuits to false before parsing, because
                        // Convert.ToBoolean throws on empty text.
                        return !string.IsNullOrEmpty(isBlocked) && Convert.ToBoolean(isBlocked);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Follows the same request pattern as IsUserBlocked against the block path and returns the
        /// server's boolean reply; a failed call returns false just like a refusal.
        /// </summary>
        public async Task<bool> BlockUser(long blockToId, string token)
        {
            string url = EnvironmentSetting.API_URL + "/api/UserDetailAPI/BlockUser?blockToId=" + blockToId;
            try
            {

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);

                    using (var response = await client.GetAsync(url))
                    {
                        var isBlocked = await response.Content.ReadAsStringAsync();
                        return !string.IsNullOrEmpty(isBlocked) && Convert.ToBoolean(isBlocked);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Mirrors BlockUser for the unblock path; true means the server reported success, and
        /// anything else, including errors, is false.
        /// </summary>
        public async Task<bool> UnBlockUser(long blockToId, string token)
        {
            string url = EnvironmentSetting.API_URL + "/api/UserDetailAPI/UnblockUser?blockToId=" + blockToId;
            try
            {

                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);

                    using (var response = await client.GetAsync(url))
                    {
                        var isBlocked = await response.Content.ReadAsStringAsync();
                        return !string.IsNullOrEmpty(isBlocked) && Convert.ToBoolean(isBlocked);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
