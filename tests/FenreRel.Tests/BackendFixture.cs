using System;
using System.Linq;
using Android.App;
using FenreRel.Backend;
using FenreRel.Core;
using FenreRel.Core.Service;
using FenreRelAndroid;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenreRel.Tests
{
    /// <summary>
    /// Starts a freshly seeded backend stand-in on 127.0.0.1 for one test class and points
    /// API_URL and the Google setting at it.
    /// </summary>
    public class BackendFixture : IDisposable
    {
        public readonly WebApplication App;
        public readonly Store Store;
        public readonly string Url;

        public BackendFixture()
        {
            App = Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
            App.StartAsync().GetAwaiter().GetResult();
            Url = App.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            Store = App.Services.GetRequiredService<Store>();
            EnvironmentSetting.API_URL = Url;
            EnvironmentSetting.GOOGLE_API_URL = Url;
        }

        /// <summary>Logs the member in through the core service and returns the access token.</summary>
        public string Login(string email, string password)
        {
            var answer = new UserService().Login(email, password).GetAwaiter().GetResult();
            return Newtonsoft.Json.JsonConvert.DeserializeObject<FenreRel.Core.Model.Token>(answer.Value).access_token;
        }

        /// <summary>
        /// Switches on a phone of the device stand-in and logs the seeded member in through the
        /// app's login screen (e-mail name@fenrerel.test, password name123).
        /// </summary>
        public static Phone SignIn(string name)
        {
            var phone = new Phone(name);
            phone.Launch(typeof(LoginScreen).Assembly);
            phone.Type("textField_Email", name + "@fenrerel.test");
            phone.Type("textField_Password", name + "123");
            phone.Tap("button_Login");
            Assert.IsType<HomeScreen>(phone.CurrentActivity);
            return phone;
        }

        public void Dispose()
        {
            App.StopAsync().GetAwaiter().GetResult();
        }
    }
}
