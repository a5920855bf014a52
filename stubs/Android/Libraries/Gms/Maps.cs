// Stand-in for Google Play Services Maps and Location: the map keeps its markers, polylines and camera;
// MapFragment and MapView hand their map to the callback on the main looper.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Gms.Maps
{
    public partial interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public sealed partial class GoogleMap : Java.Lang.Object
    {
        readonly List<Marker> markers = new List<Marker>();
        readonly List<Polyline> polylines = new List<Polyline>();

        internal GoogleMap()
        {
        }

        // Stand-in's own: what the map shows.
        public IReadOnlyList<Marker> Markers => markers;

        public IReadOnlyList<Polyline> Polylines => polylines;

        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 2, 0, 0);

        public Marker AddMarker(MarkerOptions options)
        {
            if (options.Position == null)
                throw new ArgumentException("latlng cannot be null - a position is required.");
            var marker = new Marker(options.Position);
            markers.Add(marker);
            return marker;
        }

        public Polyline AddPolyline(PolylineOptions options)
        {
            var line = new Polyline(options.Points.ToList(), options.Color, options.Width, options.IsGeodesic);
            polylines.Add(line);
            return line;
        }

        public void MoveCamera(CameraUpdate update)
        {
            CameraPosition = update.Apply(CameraPosition);
        }
    }

    public sealed partial class CameraUpdate : Java.Lang.Object
    {
        readonly Func<CameraPosition, CameraPosition> apply;

        internal CameraUpdate(Func<CameraPosition, CameraPosition> apply)
        {
            this.apply = apply;
        }

        internal CameraPosition Apply(CameraPosition position) => apply(position);
    }

    public sealed partial class CameraUpdateFactory : Java.Lang.Object
    {
        public static CameraUpdate NewLatLng(LatLng latLng)
        {
            if (latLng == null)
                throw new ArgumentNullException("latLng");
            return new CameraUpdate(p => new CameraPosition(latLng, p.Zoom, p.Tilt, p.Bearing));
        }

        public static CameraUpdate NewCameraPosition(CameraPosition cameraPosition)
        {
            return new CameraUpdate(p => cameraPosition);
        }
    }

    public partial class MapView : FrameLayout
    {
        public MapView(Context context)
            : base(context)
        {
        }

        // Stand-in's own: the map this view shows.
        public GoogleMap Map { get; } = new GoogleMap();

        /// <summary>
        /// Here the map is posted to the main looper whatever the view's state; the library's view
        /// hands the map over only after the forwarded lifecycle calls have created it.
        /// </summary>
        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            Context.OwnerPhone.MainLooper.Post(() => callback.OnMapReady(Map));
        }
    }

    public partial class MapFragment : Android.App.Fragment
    {
        MapView view;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return view = new MapView(inflater.Context);
        }

        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            // This stub throws when the fragment has no view yet; the library's fragment keeps the
            // callback and hands the map over once it is ready.
            if (view == null)
                throw new InvalidOperationException("getMapAsync() before the fragment has a view");
            view.GetMapAsync(callback);
        }
    }
}

namespace Android.Gms.Maps.Model
{
    public sealed partial class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = Math.Max(-90, Math.Min(90, latitude));
            Longitude = longitude >= -180 && longitude < 180 ? longitude : ((longitude - 180) % 360 + 360) % 360 - 180;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        public override string ToString()
        {
            return "lat/lng: (" + Latitude + "," + Longitude + ")";
        }
    }

    public sealed partial class CameraPosition : Java.Lang.Object
    {
        /// <summary>
        /// Here the values are stored as given; the library's constructor throws on a null target
        /// or a tilt outside 0 to 90 and brings the bearing into the range 0 to 360.
        /// </summary>
        public CameraPosition(LatLng target, float zoom, float tilt, float bearing)
        {
            Target = target;
            Zoom = zoom;
            Tilt = tilt;
            Bearing = bearing;
        }

        public LatLng Target { get; }

        public float Zoom { get; }

        public float Tilt { get; }

        public float Bearing { get; }

        public sealed partial class Builder : Java.Lang.Object
        {
            LatLng target;
            float zoom;
            float tilt;
            float bearing;

            public Builder Target(LatLng location)
            {
                target = location;
                return this;
            }

            public Builder Zoom(float zoom)
            {
                this.zoom = zoom;
                return this;
            }

            public Builder Tilt(float tilt)
            {
                this.tilt = tilt;
                return this;
            }

            public Builder Bearing(float bearing)
            {
                this.bearing = bearing;
                return this;
            }

            public CameraPosition Build()
            {
                if (target == null)
                    throw new ArgumentNullException("target", "null camera target");
                return new CameraPosition(target, zoom, tilt, bearing);
            }
        }
    }

    public sealed partial class MarkerOptions : Java.Lang.Object
    {
        internal LatLng Position { get; private set; }

        public MarkerOptions SetPosition(LatLng latlng)
        {
            Position = latlng;
            return this;
        }
    }

    public sealed partial class Marker : Java.Lang.Object
    {
        internal Marker(LatLng position)
        {
            Position = position;
        }

        public LatLng Position { get; }
    }

    public sealed partial class PolylineOptions : Java.Lang.Object
    {
        readonly List<LatLng> points = new List<LatLng>();

        internal IList<LatLng> Points => points;

        internal int Color { get; private set; } = unchecked((int) 0xff000000);

        internal float Width { get; private set; } = 10;

        internal bool IsGeodesic { get; private set; }

        public PolylineOptions AddAll(Java.Lang.IIterable points)
        {
            foreach (var p in (IEnumerable) points)
                this.points.Add((LatLng) p);
            return this;
        }

        public PolylineOptions InvokeColor(int color)
        {
            Color = color;
            return this;
        }

        public PolylineOptions InvokeWidth(float width)
        {
            Width = width;
            return this;
        }

        public PolylineOptions Geodesic(bool geodesic)
        {
            IsGeodesic = geodesic;
            return this;
        }
    }

    public sealed partial class Polyline : Java.Lang.Object
    {
        internal Polyline(IList<LatLng> points, int color, float width, bool geodesic)
        {
            Points = points;
            Color = color;
            Width = width;
            Geodesic = geodesic;
        }

        public IList<LatLng> Points { get; }

        public int Color { get; }

        public float Width { get; }

        public bool Geodesic { get; }
    }
}

namespace Android.Gms.Location
{
    public partial interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Android.Locations.Location location);
    }
}
