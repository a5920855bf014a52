/*
 * Fetches member details, the nearby listing, a member's photos and the FAQ from the app's server
 * with GET requests, and turns the JSON answers into the Core model types with Newtonsoft.Json.
 * Each call builds its own HttpClient and disposes it once the answer is read. Calls that need the
 * member's session send the access token as a Bearer header. Only the detail lookup checks the
 * status code; the others parse the body whatever the status. Every exception is rethrown to the
 * caller, which on the screens shown ends in a toast.
 */
using FenreRel.Core.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace FenreRel.Core.Service
{
    public class ListingDataService
    {
        public async Task<UserDetailModel> GetUserDetailByEmail(string email)
        {
            // With a null token no Authorization header is sent.
            return await GetUserDetailByEmail(email, null);
        }

        public async Task<UserDetailModel> GetUserDetailByEmail(string email, string token)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Clear();
                    if (token != null)
                    {
                        client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    }
                    // The e-mail is escaped because characters such as @ and + would otherwise
                    // change the query string.
                    string url = EnvironmentSetting.API_URL + "/api/UserDetailAPI/UserDetailByEmail?email=" + Uri.EscapeDataString(email);
                    HttpResponseMessage response = await client.GetAsync(url);
                    var responseString = await response.Content.ReadAsStringAsync();
                    // Any status other than 200, including other 2xx codes, becomes an
                    // HttpRequestException carrying the server's body as its message.
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        throw new HttpRequestException(responseString);
                    }
                    // The body is an object with a single appUser member.
                    return JsonConvert.DeserializeObject<UserDetailModel>(responseString);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public async Task<List<User_list>> GetNearbyUsers(string token)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    string url = EnvironmentSetting.API_URL + "/api/ListingAPI/NearbyUsers";
                    HttpResponseMessage response = await client.GetAsync(url);
                    var responseString = await response.Content.ReadAsStringAsync();
                    // The answer is a bare JSON array of members.
                    return JsonConvert.DeserializeObject<List<User_list>>(responseString);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public async Task<GetImagesModel> GetUserImages(string userId, string token)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
                    // The id is appended as given, without escaping.
                    string url = EnvironmentSetting.API_URL + "/api/ListingAPI/GetUserImages?userId=" + userId;
                    HttpResponseMessage response = await client.GetAsync(url);
                    var responseString = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<GetImagesModel>(responseString);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public async Task<List<ModelFaq>> GetFaqList()
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // No token is sent; the FAQ is requested without a session.
                    string url = EnvironmentSetting.API_URL + "/api/FaqAPI/GetFaq";
                    HttpResponseMessage response = await client.GetAsync(url);
                    var responseString = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<List<ModelFaq>>(responseString);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
