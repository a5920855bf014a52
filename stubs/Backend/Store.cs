// Stand-in for the app's server database: members, call logs, messages, blocks and settings in memory.
using FenreRel.Core.Model;

namespace FenreRel.Backend
{
    /// <summary>
    /// Each new Store is seeded afresh with five members, four calls and five messages, and
    /// everything lives in process memory behind one Lock object that callers take, so, unlike a
    /// database, nothing outlives the server process and every backend start begins from the same
    /// data.
    /// </summary>
    public class Member
    {
        public long Id;
        public string Email, Password, Name, Age, City, Lat, Lng, Gender, AccountStatus, ValidationCode, DeviceID;
        public string[] Photos = new string[0];
        public string[] Describe = new string[4];
        public string[] Appearance = new string[4];
        public SettingModel Setting = new SettingModel { PushNotification = true, ShowDistance = true, MaxDistance = 100 };
    }

    public class CallEntry
    {
        public string From, To, CallId;
        public bool Missed, IsRead;
        public int Duration;
        public DateTime When;
    }

    public class MessageEntry
    {
        public string From, To, Text;
        public bool Read;
        public DateTime When;
    }

    public class Store
    {
        public readonly object Lock = new object();
        public readonly List<Member> Members = new List<Member>();
        public readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();
        public readonly List<CallEntry> Calls = new List<CallEntry>();
        public readonly List<MessageEntry> Messages = new List<MessageEntry>();
        public readonly HashSet<(string, long)> Blocks = new HashSet<(string, long)>();
        public readonly HashSet<(string, string, string, string)> FcmTokens = new HashSet<(string, string, string, string)>();
        public readonly List<ReportModel> Reports = new List<ReportModel>();
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        public readonly List<BannerModel> Banners = new List<BannerModel>
        {
            new BannerModel { Location = "Unregistered Users Call", BannerImage = "images/banner_call.jpg" },
            new BannerModel { Location = "Home", BannerImage = "images/banner_home.jpg" }
        };
        public readonly List<ModelFaq> Faqs = new List<ModelFaq>
        {
            new ModelFaq { Title = "How do I call a member?", Description = "Open the member's profile or your call history and tap the call button." },
            new ModelFaq { Title = "How do I block a member?", Description = "Open the member's info screen and tap \"Block this User\"." },
            new ModelFaq { Title = "How do I change my password?", Description = "Open Change password, enter the old password and the new one twice." }
        };

        /// <summary>Known cities and their centres, for the city from coordinates.</summary>
        public static readonly (string Name, double Lat, double Lng)[] Cities =
        {
            ("Berlin", 52.5200, 13.4050), ("Hamburg", 53.5511, 9.9937), ("Munich", 48.1351, 11.5820),
            ("Cologne", 50.9375, 6.9603), ("Frankfurt", 50.1109, 8.6821)
        };

        /// <summary>Places by id with their position, for the city from a place id.</summary>
        public static readonly Dictionary<string, (double Lat, double Lng)> Places = new Dictionary<string, (double, double)>
        {
            { "place-brandenburg-gate", (52.5163, 13.3777) }, { "place-elbphilharmonie", (53.5413, 9.9841) },
            { "place-marienplatz", (48.1374, 11.5755) }, { "place-cologne-cathedral", (50.9413, 6.9583) }
        };

        public Store()
        {
            Add("anna@fenrerel.test", "anna123", "Anna", "28", "Berlin", "52.5200", "13.4050", "Female", "Registered", "V-1021", "anna1.jpg", "anna2.jpg", "anna3.jpg");
            Add("ben@fenrerel.test", "ben123", "Ben", "31", "Berlin", "52.5163", "13.3777", "Male", "Registered", "", "ben1.jpg");
            Add("carla@fenrerel.test", "carla123", "Carla", "26", "Hamburg", "53.5511", "9.9937", "Female", "Unregistered", "", "carla1.jpg", "carla2.jpg");
            Add("david@fenrerel.test", "david123", "David", "35", "Munich", "48.1351", "11.5820", "Male", "Registered", "V-2040", "david1.jpg");
            Add("eva@fenrerel.test", "eva123", "Eva", "24", "", "", "", "Female", "Unregistered", "");
            var start = new DateTime(2026, 12, 1, 18, 0, 0, DateTimeKind.Utc);
            Calls.Add(new CallEntry { From = "anna@fenrerel.test", To = "ben@fenrerel.test", CallId = "seed-1", Duration = 120, IsRead = true, When = start });
            Calls.Add(new CallEntry { From = "ben@fenrerel.test", To = "anna@fenrerel.test", CallId = "seed-2", Missed = true, When = start.AddHours(1) });
            Calls.Add(new CallEntry { From = "ben@fenrerel.test", To = "anna@fenrerel.test", CallId = "seed-3", Missed = true, When = start.AddHours(2) });
            Calls.Add(new CallEntry { From = "anna@fenrerel.test", To = "carla@fenrerel.test", CallId = "seed-4", Duration = 45, IsRead = true, When = start.AddHours(3) });
            Messages.Add(new MessageEntry { From = "anna@fenrerel.test", To = "ben@fenrerel.test", Text = "Hi Ben!", Read = true, When = start });
            Messages.Add(new MessageEntry { From = "ben@fenrerel.test", To = "anna@fenrerel.test", Text = "Hi Anna, how are you?", Read = true, When = start.AddMinutes(5) });
            Messages.Add(new MessageEntry { From = "ben@fenrerel.test", To = "anna@fenrerel.test", Text = "beach.jpg", When = start.AddMinutes(6) });
            Messages.Add(new MessageEntry { From = "anna@fenrerel.test", To = "ben@fenrerel.test", Text = "clip.mp4", When = start.AddMinutes(7) });
            Messages.Add(new MessageEntry { From = "carla@fenrerel.test", To = "anna@fenrerel.test", Text = "Nice profile!", When = start.AddHours(4) });
        }

        private void Add(string email, string password, string name, string age, string city, string lat, string lng, string gender, string status, string code, params string[] photos)
        {
            Members.Add(new Member
            {
                Id = Members.Count + 1, Email = email, Password = password, Name = name, Age = age, City = city,
                Lat = lat, Lng = lng, Gender = gender, AccountStatus = status, ValidationCode = code, Photos = photos,
                DeviceID = "device-" + (Members.Count + 1),
                Describe = new[] { "Loves music", "Non-smoker", "Likes travel", "Has a dog" },
                Appearance = new[] { "Slim", "170 cm", "Brown hair", "Blue eyes" }
            });
        }

        public Member ByEmail(string email)
        {
            return Members.FirstOrDefault(m => string.Equals(m.Email, email, StringComparison.OrdinalIgnoreCase));
        }

        public Member ById(long id)
        {
            return Members.FirstOrDefault(m => m.Id == id);
        }

        /// <summary>Great-circle distance in kilometres.</summary>
        public static double Distance(double lat1, double lng1, double lat2, double lng2)
        {
            double rad = Math.PI / 180, dLat = (lat2 - lat1) * rad, dLng = (lng2 - lng1) * rad;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        public static bool TryPosition(string lat, string lng, out double la, out double lo)
        {
            lo = 0;
            return double.TryParse(lat, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out la)
                && double.TryParse(lng, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lo);
        }

        /// <summary>The nearest known city within 50 km, or null.</summary>
        public static string NearestCity(double lat, double lng)
        {
            var best = Cities.OrderBy(c => Distance(lat, lng, c.Lat, c.Lng)).First();
            return Distance(lat, lng, best.Lat, best.Lng) <= 50 ? best.Name : null;
        }
    }
}
