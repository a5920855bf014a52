// Stand-in for the two Google web services the app asks (distance matrix and directions),
// computed from the coordinates and mode given: straight-line distance at a speed per mode.
using System.Globalization;
using FenreRel.Core.Model;
using Route = FenreRel.Core.Model.Route;

namespace FenreRel.Backend
{
    /// <summary>
    /// Takes only one lat,lng origin and one destination, and an unreadable position or unknown
    /// mode gives INVALID_REQUEST, whereas Google's services accept addresses and several places at
    /// once, route along roads and expect an API key, which is not read here.
    /// </summary>
    public static class GoogleEndpoints
    {
        static readonly Dictionary<string, double> KmPerHour = new Dictionary<string, double>
        {
            { "driving", 50 }, { "transit", 30 }, { "bicycling", 15 }, { "walking", 5 }
        };

        static bool Parse(string latLng, out double lat, out double lng)
        {
            var parts = (latLng ?? "").Split(',');
            lat = lng = 0;
            return parts.Length == 2 && Store.TryPosition(parts[0], parts[1], out lat, out lng);
        }

        static TextValue DurationOf(double km, double speed)
        {
            long seconds = (long)Math.Round(km / speed * 3600);
            long minutes = Math.Max(1, (seconds + 30) / 60);
            string text = minutes < 60 ? minutes + (minutes == 1 ? " min" : " mins")
                : minutes / 60 + (minutes / 60 == 1 ? " hour " : " hours ") + minutes % 60 + " mins";
            return new TextValue { text = text, value = seconds };
        }

        static TextValue DistanceOf(double km, string units)
        {
            bool imperial = units == "imperial";
            double shown = imperial ? km / 1.609344 : km;
            return new TextValue { text = shown.ToString("0.0", CultureInfo.InvariantCulture) + (imperial ? " mi" : " km"), value = (long)Math.Round(km * 1000) };
        }

        public static void Map(WebApplication app)
        {
            app.MapGet("/maps/api/distancematrix/json", (string units, string origins, string mode, string destinations) =>
            {
                double speed;
                if (!Parse(origins, out double la1, out double lo1) || !Parse(destinations, out double la2, out double lo2) || !KmPerHour.TryGetValue(mode ?? "driving", out speed))
                {
                    return Results.Json(new RootToFindTime { rows = new List<Row>(), status = "INVALID_REQUEST" });
                }
                double km = Store.Distance(la1, lo1, la2, lo2);
                return Results.Json(new RootToFindTime
                {
                    origin_addresses = new List<string> { origins },
                    destination_addresses = new List<string> { destinations },
                    rows = new List<Row> { new Row { elements = new List<Element> { new Element { distance = DistanceOf(km, units), duration = DurationOf(km, speed), status = "OK" } } } },
                    status = "OK"
                });
            });

            app.MapGet("/maps/api/directions/json", (string origin, string destination, string mode) =>
            {
                double speed;
                if (!Parse(origin, out double la1, out double lo1) || !Parse(destination, out double la2, out double lo2) || !KmPerHour.TryGetValue(mode ?? "driving", out speed))
                {
                    return Results.Json(new RootObject { routes = new List<Route>(), status = "INVALID_REQUEST" });
                }
                // The straight line cut into four equal steps.
                var steps = new List<Step>();
                for (int i = 0; i < 4; i++)
                {
                    var from = new Location { lat = la1 + (la2 - la1) * i / 4, lng = lo1 + (lo2 - lo1) * i / 4 };
                    var to = new Location { lat = la1 + (la2 - la1) * (i + 1) / 4, lng = lo1 + (lo2 - lo1) * (i + 1) / 4 };
                    double stepKm = Store.Distance(from.lat, from.lng, to.lat, to.lng);
                    steps.Add(new Step { start_location = from, end_location = to, distance = DistanceOf(stepKm, "metric"), duration = DurationOf(stepKm, speed) });
                }
                double km = Store.Distance(la1, lo1, la2, lo2);
                return Results.Json(new RootObject
                {
                    routes = new List<Route> { new Route { legs = new List<Leg> { new Leg { distance = DistanceOf(km, "metric"), duration = DurationOf(km, speed), steps = steps } } } },
                    status = "OK"
                });
            });
        }
    }
}
