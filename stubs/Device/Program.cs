// Stand-in for the phone's screen and touch: the console on which a member runs the app on the device
// stand-in. Start: dotnet run --project stubs/Device -- --api http://127.0.0.1:5080
using System;
using FenreRel.Core;

namespace FenreRel.Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The server: --api URL, else FENREREL_API_URL; the Google web services are asked there too.
            string api = Environment.GetEnvironmentVariable("FENREREL_API_URL");
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--api")
                    api = args[i + 1];
            }
            if (string.IsNullOrEmpty(api))
            {
                Console.Error.WriteLine("usage: FenreRel.Device --api http://127.0.0.1:5080 (or FENREREL_API_URL)");
                return 2;
            }
            EnvironmentSetting.API_URL = api.TrimEnd('/');
            EnvironmentSetting.GOOGLE_API_URL = api.TrimEnd('/');

            var device = new Device();
            device.Start();
            Console.WriteLine(Device.Help);
            Console.Write(device.Execute("pump"));
            while (true)
            {
                Console.Write("> ");
                string line = Console.ReadLine();
                if (line == null || line.Trim() == "quit")
                    return 0;
                Console.Write(device.Execute(line));
            }
        }
    }
}
