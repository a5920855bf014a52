// Stand-in for the app's server API: every path the core services call, as they call them.
using System.Globalization;
using FenreRel.Core.Model;

namespace FenreRel.Backend
{
    public static class ApiEndpoints
    {
        static readonly IResult Denied = Results.Json(new { Message = "Authorization has been denied for this request." }, statusCode: 401);

        /// <summary>The member whose bearer token the request carries, or null.</summary>
        static Member Caller(HttpContext ctx, Store store)
        {
            string header = ctx.Request.Headers.Authorization.ToString();
            if (!header.StartsWith("Bearer ")) return null;
            lock (store.Lock) return store.Tokens.TryGetValue(header.Substring(7).Trim(), out var email) ? store.ByEmail(email) : null;
        }

        static IResult Invalid(string message)
        {
            return Results.Json(new { Message = "The request is invalid.", ModelState = new Dictionary<string, string[]> { { "", new[] { message } } } }, statusCode: 400);
        }

        static string Image(Member m)
        {
            return "media/user/" + m.Id + "/" + m.Photos.FirstOrDefault();
        }

        static string When(DateTime d)
        {
            return d.ToString("dd MMM yyyy HH:mm", CultureInfo.InvariantCulture);
        }

        static appUser AppUser(Member m)
        {
            return new appUser
            {
                UserID = m.Id, Email = m.Email, Name = m.Name, Age = m.Age, City = m.City, lat = m.Lat, lng = m.Lng,
                MainProfileImage = m.Photos.FirstOrDefault(), AccountStatus = m.AccountStatus, ProfileType = m.Gender
            };
        }

        public static void Map(WebApplication app)
        {
            Store store = app.Services.GetRequiredService<Store>();

            app.MapPost("/token", async (HttpContext ctx) =>
            {
                var form = await ctx.Request.ReadFormAsync();
                lock (store.Lock)
                {
                    var m = store.ByEmail(form["username"]);
                    if (form["grant_type"] != "password" || m == null || m.Password != form["password"])
                        return Results.Json(new { error = "invalid_grant", error_description = "The user name or password is incorrect." }, statusCode: 400);
                    string token = Guid.NewGuid().ToString("N");
                    store.Tokens[token] = m.Email;
                    return Results.Json(new Token { access_token = token, token_type = "bearer", userName = m.Email, accStatus = m.AccountStatus });
                }
            });

            app.MapPost("/api/Account/ChangePassword", (HttpContext ctx, ChangePasswordModel model) =>
            {
                lock (store.Lock)
                {
                    var m = Caller(ctx, store);
                    if (m == null) return Denied;
                    if (model.OldPassword != m.Password) return Invalid("Incorrect password.");
                    if (string.IsNullOrEmpty(model.NewPassword) || model.NewPassword.Length < 6) return Invalid("The New password must be at least 6 characters long.");
                    if (model.NewPassword != model.ConfirmPassword) return Invalid("The new password and confirmation password do not match.");
                    m.Password = model.NewPassword;
                    return Results.Ok();
                }
            });

            app.MapGet("/api/UserDetailAPI/UserDetailByEmail", (HttpContext ctx, string email) =>
            {
                lock (store.Lock)
                {
                    var caller = Caller(ctx, store);
                    if (caller == null && (ctx.Request.Headers.ContainsKey("Authorization") || string.IsNullOrEmpty(email))) return Denied;
                    var m = string.IsNullOrEmpty(email) ? caller : store.ByEmail(email);
                    if (m == null) return Invalid("Unknown member: " + email);
                    return Results.Json(new UserDetailModel { appUser = AppUser(m) });
                }
            });

            app.MapGet("/api/ListingAPI/NearbyUsers", (HttpContext ctx) =>
            {
                lock (store.Lock)
                {
                    var caller = Caller(ctx, store);
                    if (caller == null) return Denied;
                    bool known = Store.TryPosition(caller.Lat, caller.Lng, out double la, out double lo);
                    var list = store.Members.Where(m => !store.Blocks.Contains((caller.Email, m.Id))).Select(m => new
                    {
                        m,
                        km = m == caller ? 0 : known && Store.TryPosition(m.Lat, m.Lng, out double a, out double b) ? Math.Max(1, (int)Math.Round(Store.Distance(la, lo, a, b))) : -1
                    }).OrderBy(x => x.km < 0 ? int.MaxValue : x.km);
                    return Results.Json(list.Select(x => new User_list
                    {
                        UserID = x.m.Id, Email = x.m.Email, Name = x.m.Name, Age = x.m.Age, City = x.m.City, Distance = x.km.ToString(),
                        MainProfileImage = x.m.Photos.FirstOrDefault(), DeviceID = x.m.DeviceID, UserValidationCode = x.m.ValidationCode,
                        Describe1 = x.m.Describe[0], Describe2 = x.m.Describe[1], Describe3 = x.m.Describe[2], Describe4 = x.m.Describe[3],
                        Appearance1 = x.m.Appearance[0], Appearance2 = x.m.Appearance[1], Appearance3 = x.m.Appearance[2], Appearance4 = x.m.Appearance[3]
                    }).ToList());
                }
            });

            app.MapGet("/api/ListingAPI/GetUserImages", (HttpContext ctx, long userId) =>
            {
                if (Caller(ctx, store) == null) return Denied;
                var m = store.ById(userId);
                if (m == null) return Invalid("Unknown member: " + userId);
                return Results.Json(new GetImagesModel
                {
                    profile_pic_list = m.Photos.Select((p, i) => new Profile_pic_list { id = m.Id * 100 + i + 1, user_id = m.Id, image = p }).ToList()
                });
            });

            app.MapGet("/api/FaqAPI/GetFaq", () => Results.Json(store.Faqs));

            app.MapPost("/api/UserDetailAPI/ReportUser", (ReportModel model) =>
            {
                lock (store.Lock)
                {
                    if (store.ById(model.ReportedUserID) == null) return Invalid("Unknown member: " + model.ReportedUserID);
                    store.Reports.Add(model);
                    return Results.Json(true);
                }
            });

            app.MapPost("/api/FileAPI/Upload", async (HttpContext ctx) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                var form = await ctx.Request.ReadFormAsync();
                var file = form.Files["image"];
                if (file == null) return Invalid("No image was sent.");
                byte[] bytes;
                using (var ms = new MemoryStream())
                {
                    await file.CopyToAsync(ms);
                    bytes = ms.ToArray();
                }
                if (file.ContentType != null && file.ContentType.StartsWith("application/x-www-form-urlencoded"))
                {
                    bytes = Convert.FromBase64String(System.Text.Encoding.UTF8.GetString(bytes));
                }
                lock (store.Lock)
                {
                    string name = caller.Id + "_" + (store.Files.Count + 1) + ".jpg";
                    store.Files[name] = bytes;
                    return Results.Json(new { FileName = name, Length = bytes.Length });
                }
            });

            app.MapGet("/api/SettingAPI/GetSettingsByUserID", (HttpContext ctx) =>
            {
                var caller = Caller(ctx, store);
                return caller == null ? Denied : Results.Json(caller.Setting);
            });

            app.MapPost("/api/SettingAPI/SavePushNotification", (HttpContext ctx, SettingModel model) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                caller.Setting.PushNotification = model.PushNotification;
                return Results.Ok();
            });

            app.MapPost("/api/SettingAPI/SaveSetting", (HttpContext ctx, SettingModel model) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                if (model.MaxDistance < 0) return Invalid("The distance can't be negative.");
                caller.Setting = model;
                return Results.Ok();
            });

            app.MapPost("/api/LocationAPI/SaveLocation", (HttpContext ctx, UserLocation model) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                if (!Store.TryPosition(model.lat, model.lng, out double la, out double lo)) return Invalid("The position is not valid.");
                lock (store.Lock)
                {
                    caller.Lat = model.lat;
                    caller.Lng = model.lng;
                    caller.City = Store.NearestCity(la, lo) ?? "";
                }
                return Results.Ok();
            });

            app.MapGet("/api/LocationAPI/GetCityFromCoOrdinates", (string lat, string lng) =>
            {
                if (!Store.TryPosition(lat, lng, out double la, out double lo)) return Invalid("The position is not valid.");
                string city = Store.NearestCity(la, lo);
                return city == null ? Invalid("No city is known near " + lat + "," + lng + ".") : Results.Json(city);
            });

            app.MapGet("/api/LocationAPI/GetCityFromPlaceId", (string placeID) =>
            {
                if (placeID == null || !Store.Places.TryGetValue(placeID, out var p)) return Invalid("Unknown place: " + placeID);
                string city = Store.NearestCity(p.Lat, p.Lng);
                return city == null ? Invalid("No city is known near " + placeID + ".") : Results.Json(city);
            });

            app.MapGet("/api/BannerAPI/GetBanner", (string locaiton) =>
                Results.Json(store.Banners.Where(b => b.Location == locaiton).ToList()));

            app.MapGet("/api/UserDetailAPI/IsUserBlocked", (HttpContext ctx, long blockToId) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                lock (store.Lock) return Results.Text(store.Blocks.Contains((caller.Email, blockToId)) ? "true" : "false");
            });

            app.MapGet("/api/UserDetailAPI/BlockUser", (HttpContext ctx, long blockToId) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                if (store.ById(blockToId) == null || blockToId == caller.Id) return Invalid("Unknown member: " + blockToId);
                lock (store.Lock) return Results.Text(store.Blocks.Add((caller.Email, blockToId)) ? "true" : "false");
            });

            app.MapGet("/api/UserDetailAPI/UnblockUser", (HttpContext ctx, long blockToId) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                lock (store.Lock) return Results.Text(store.Blocks.Remove((caller.Email, blockToId)) ? "true" : "false");
            });

            app.MapGet("/api/CallAPI/loadCallLogs", (HttpContext ctx) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                lock (store.Lock)
                {
                    return Results.Json(store.Calls.Where(c => c.From == caller.Email || c.To == caller.Email).OrderByDescending(c => c.When).Select(c =>
                    {
                        var other = store.ByEmail(c.From == caller.Email ? c.To : c.From);
                        return new tblCallLogModel
                        {
                            UserID = other.Email, callerID = other.Email, name = other.Name, image = Image(other),
                            MissedCall = c.Missed, IsOutgoing = c.From == caller.Email, DateTimeString = When(c.When)
                        };
                    }).ToList());
                }
            });

            app.MapPost("/api/CallAPI/SaveCallLogs", (HttpContext ctx, tblCallLog log) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                lock (store.Lock)
                {
                    if (store.ByEmail(log.ToID) == null) return Invalid("Unknown member: " + log.ToID);
                    store.Calls.Add(new CallEntry { From = caller.Email, To = store.ByEmail(log.ToID).Email, CallId = log.CallID, Missed = log.MissedCall, Duration = log.Duration, IsRead = log.IsRead, When = DateTime.UtcNow });
                    return Results.Ok();
                }
            });

            app.MapGet("/api/MessageAPI/loadMsgHistory", (HttpContext ctx) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                lock (store.Lock)
                {
                    return Results.Json(store.Messages.Where(m => m.From == caller.Email || m.To == caller.Email)
                        .GroupBy(m => m.From == caller.Email ? m.To : m.From)
                        .Select(g => new { other = store.ByEmail(g.Key), last = g.OrderBy(m => m.When).Last() })
                        .OrderByDescending(x => x.last.When)
                        .Select(x => new MessageHistoryModel { UserID = x.other.Email, name = x.other.Name, image = Image(x.other), Message = x.last.Text, CreatedOnString = When(x.last.When) })
                        .ToList());
                }
            });

            app.MapGet("/api/MessageAPI/history", (HttpContext ctx, string toUser, int pagenumber, int pagesize) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                lock (store.Lock)
                {
                    var other = store.ByEmail(toUser);
                    if (other == null) return Invalid("Unknown member: " + toUser);
                    var history = new MessageHistory
                    {
                        toUser = other.Email,
                        conversation_list = store.Messages.Where(m => (m.From == caller.Email && m.To == other.Email) || (m.From == other.Email && m.To == caller.Email))
                            .OrderBy(m => m.When)
                            .Select(m => new Conversation_list { sender_id = m.From, message = m.Text, time = When(m.When), read_status = m.Read ? "Read" : "Unread" })
                            .ToList()
                    };
                    return Results.Json(new[] { history }.Skip(Math.Max(0, pagenumber - 1) * pagesize).Take(pagesize).ToList());
                }
            });

            app.MapGet("/api/MessageAPI/SaveFcmToken", (HttpContext ctx, string _fcmToken, string deviceType, string deviceID) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                if (string.IsNullOrEmpty(_fcmToken)) return Invalid("The FCM token is empty.");
                lock (store.Lock) store.FcmTokens.Add((caller.Email, _fcmToken, deviceType, deviceID));
                return Results.Ok();
            });

            app.MapGet("/api/MessageAPI/DeleteFcmToken", (HttpContext ctx, string _fcmToken, string deviceType, string deviceID) =>
            {
                var caller = Caller(ctx, store);
                if (caller == null) return Denied;
                lock (store.Lock)
                {
                    return store.FcmTokens.Remove((caller.Email, _fcmToken, deviceType, deviceID)) ? Results.Ok() : Invalid("No such FCM token.");
                }
            });
        }
    }

    public class ChangePasswordModel
    {
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        public string ConfirmPassword { get; set; }
    }
}
