/*
 * Compiles a series of map jobs, each written as a C# expression, into script text through
 * Script.Of and prints every result on the console with its job label. The only state the
 * expressions share is the pair of captured coordinates, and the output order follows the order of
 * the calls.
 */
namespace Example {
    using System;
    using System.Collections.Generic;
    using Microsoft.Maps;
    using Microsoft.Maps.Search;
    using Stubs;

    /// <summary>
    /// A user's program: prints the script that each job compiles to.
    /// </summary>
    public static class Program {
        public static void Main() {
            // Both locals are captured by the lambdas below, so Script.Of reaches them through a
            // closure field and writes their values, 47.6 and -122.3, not their names.
            double latitude = 47.6, longitude = -122.3;
            Print("set the map view", Script.Of(() => new MapViewOptions { MapType = MapType.Road, Zoom = 10, Center = new MapLocation(latitude, longitude), LabelOverlay = MapLabelOverlay.Hidden }));
            Print("locations", Script.Of(() => MapLocation.AreEqual(new MapLocation(latitude, longitude).Clone(), MapLocation.ParseLatLong("47.6,-122.3"))));
            Print("locations", Script.Of(() => MapLocation.NormalizeLongitude(200)));
            // The (string) cast in ErrorCallback is a conversion node that Script.Of drops, so
            // only the parseLatLong call on the options' user data is written.
            Print("geocode a place", Script.Of(() => new GeocodeRequestOptions { Where = "Seattle", Number = 5, UserData = "47.6,-122.3",
                Callback = (result, userData) => result.Results[0].Location.Clone(), ErrorCallback = options => MapLocation.ParseLatLong((string)options.UserData) }));
            Print("reverse-geocode a location", Script.Of(() => new ReverseGeocodeRequestOptions { Location = new MapLocation(latitude, longitude),
                IncludeEntityTypes = new List<string> { "Address", "Neighborhood" }, UserData = 1, Callback = (place, userData) => place.Location.Clone() }));
            Print("load a module", Script.Of(() => new MapModuleOptions { Credentials = "your credentials", Callback = () => new MapLocation(latitude, longitude).Clone() }));
            Print("cluster pushpins", Script.Of(() => new ClusterLayerOptions { ClusteringEnabled = true, GridSize = 80, zIndex = 5 }));
            // The delegate cast gives the lambda a type, and inside the object-returning
            // expression it sits under a conversion that Script.Of unwraps before writing it as a
            // function.
            Print("cluster pushpins", Script.Of(() => (Func<ClusterPushpin, object>)(pin => new object[] { pin.ContainsPushpins, pin.ContainsPushpinsAsList, pin.GridKey })));
            Print("heat map layer", Script.Of(() => new HeatMapLayerOptions { Radius = 10, Intensity = 0.5, Opacity = 0.8, Unit = "meters" }));
            Print("entity collections", Script.Of(() => new MapEntityCollectionOptions { Bubble = true, Visible = true, ZIndex = 2 }));
            Print("entity collections", Script.Of(() => (Action<MapEntityCollectionChangedEventArgs>)(e => e.Data.GetVisible())));
            Print("map events", Script.Of(() => (MapMouseEventHandler)(e => MapLocation.AreEqual(e.Location, new MapLocation(e.GetX(), e.GetY())))));
            Print("map events", Script.Of(() => (MapTypeEventHandler)(e => new MapViewOptions { MapType = e.NewMapTypeId })));
            Print("map events", Script.Of(() => (IPrimitiveChangedEventHandler)(e => MapLocation.ParseLatLong((string)e.sender.MetaData))));
            Print("map events", Script.Of(() => (ClusterLayerEventHandler)(e => MapLocation.ParseLatLong((string)e.Primitive.MetaData))));
            Print("infobox actions", Script.Of(() => new MapInfoBoxAction { Label = "Zoom in", EventHandler = () => MapLocation.NormalizeLongitude(longitude) }));
            // The enum members are boxed into an object array, and each conversion is unwrapped so
            // every constant is written as its script type name and member name.
            Print("map types and other enums", Script.Of(() => new object[] { MapType.OrdnanceSurvey, MapNavigationBarMode.Compact, MapOverviewMapMode.Minimized, MapPointReference.Viewport }));
        }

        /// <summary>
        /// Labels repeat for related jobs, so several printed lines can share one label.
        /// </summary>
        private static void Print(string job, string script) {
            Console.WriteLine(job + ": " + script);
        }
    }
}
