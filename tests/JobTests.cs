/*
 * Checks, one job at a time, the whole script text that Script.Of writes for an expression over
 * the map declarations. Assert.Equal compares the full string, so any change in spacing, member
 * order or naming fails the test. The expected strings pin down the renaming the declarations call
 * for, such as MapType written as mapTypeId and MapLocation as Microsoft.Maps.Location. They also
 * show that only the members set in an initializer appear in its braces. The tests are independent
 * and share no state.
 */
namespace Tests {
    using System;
    using System.Collections.Generic;
    using Microsoft.Maps;
    using Microsoft.Maps.Search;
    using Stubs;
    using Xunit;

    /// <summary>
    /// One test a job: a user's expression and the whole script it compiles to.
    /// </summary>
    public class JobTests {
        [Fact]
        public void SetTheMapView() {
            // Expects plain braces with no constructor, which Script writes only for a type whose
            // script name is Object. Zoom is unset here, so no zoom key appears.
            Assert.Equal("{mapTypeId: Microsoft.Maps.MapTypeId.aerial, center: new Microsoft.Maps.Location(51.5, 0), labelOverlay: Microsoft.Maps.LabelOverlay.visible}",
                Script.Of(() => new MapViewOptions { MapType = MapType.Aerial, Center = new MapLocation(51.5, 0), LabelOverlay = MapLabelOverlay.Visible }));
        }

        [Fact]
        public void Locations() {
            // NormalizeLongitude(190) is written as a call, not evaluated, so 190 appears as it
            // stands in the expected text.
            Assert.Equal("Microsoft.Maps.Location.areEqual(new Microsoft.Maps.Location(1, Microsoft.Maps.Location.normalizeLongitude(190)).clone(), Microsoft.Maps.Location.parseLatLong(\"1,-170\"))",
                Script.Of(() => MapLocation.AreEqual(new MapLocation(1, MapLocation.NormalizeLongitude(190)).Clone(), MapLocation.ParseLatLong("1,-170"))));
        }

        [Fact]
        public void GeocodeAPlace() {
            // Number is expected as count, the (string) cast leaves no trace, and results[0] is
            // expected as an index on results.
            Assert.Equal("{where: \"London\", count: 1, userData: \"51.5,0\", callback: function(result, userData) { result.results[0].location.clone(); }, "
                + "errorCallback: function(options) { Microsoft.Maps.Location.parseLatLong(options.userData); }}",
                Script.Of(() => new GeocodeRequestOptions { Where = "London", Number = 1, UserData = "51.5,0",
                    Callback = (result, userData) => result.Results[0].Location.Clone(), ErrorCallback = options => MapLocation.ParseLatLong((string)options.UserData) }));
        }

        [Fact]
        public void ReverseGeocodeALocation() {
            // UserData is unset, so no userData key is expected, and the list initializer is
            // expected as a script array.
            Assert.Equal("{location: new Microsoft.Maps.Location(51.5, 0), includeEntityTypes: [\"Address\"], callback: function(place, userData) { place.location.clone(); }}",
                Script.Of(() => new ReverseGeocodeRequestOptions { Location = new MapLocation(51.5, 0), IncludeEntityTypes = new List<string> { "Address" },
                    Callback = (place, userData) => place.Location.Clone() }));
        }

        [Fact]
        public void LoadAModule() {
            Assert.Equal("{credentials: \"credentials\", callback: function() { Microsoft.Maps.Location.normalizeLongitude(0); }}",
                Script.Of(() => new MapModuleOptions { Credentials = "credentials", Callback = () => MapLocation.NormalizeLongitude(0) }));
        }

        [Fact]
        public void ClusterPushpins() {
            // Both ContainsPushpins and ContainsPushpinsAsList are expected as containedPushpins,
            // while zIndex, already lowercase, stays as it is.
            Assert.Equal("[{clusteringEnabled: true, gridSize: 40, zIndex: 1}, function(pin) { [pin.containedPushpins, pin.containedPushpins, pin.gridKey]; }]",
                Script.Of(() => new object[] { new ClusterLayerOptions { ClusteringEnabled = true, GridSize = 40, zIndex = 1 },
                    (Func<ClusterPushpin, object>)(pin => new object[] { pin.ContainsPushpins, pin.ContainsPushpinsAsList, pin.GridKey }) }));
        }

        [Fact]
        public void HeatMapLayer() {
            // Unlike the options objects above, this type is expected with a constructor call
            // before its braces, and Opacity = 1 is expected as 1 with no decimal point.
            Assert.Equal("new Microsoft.Maps.HeatMapLayerOptions() {radius: 5, intensity: 0.25, opacity: 1, unit: \"pixels\"}",
                Script.Of(() => new HeatMapLayerOptions { Radius = 5, Intensity = 0.25, Opacity = 1, Unit = "pixels" }));
        }

        [Fact]
        public void EntityCollections() {
            Assert.Equal("[{bubble: false, zIndex: 3}, function(e) { e.data.getVisible(); }]",
                Script.Of(() => new object[] { new MapEntityCollectionOptions { Bubble = false, ZIndex = 3 },
                    (Action<MapEntityCollectionChangedEventArgs>)(e => e.Data.GetVisible()) }));
        }

        [Fact]
        public void MapEvents() {
            // MetaData is expected as metadata. Lowering only the first letter would give
            // metaData, so the expected text needs a script name on that member.
            Assert.Equal("[function(e) { Microsoft.Maps.Location.areEqual(e.location, new Microsoft.Maps.Location(e.getX(), 0)); }, function(e) { {mapTypeId: e.newMapTypeId}; }, "
                + "function(e) { Microsoft.Maps.Location.parseLatLong(e.sender.metadata); }, function(e) { Microsoft.Maps.Location.parseLatLong(e.primitive.metadata); }]",
                Script.Of(() => new object[] { (MapMouseEventHandler)(e => MapLocation.AreEqual(e.Location, new MapLocation(e.GetX(), 0))),
                    (MapTypeEventHandler)(e => new MapViewOptions { MapType = e.NewMapTypeId }),
                    (IPrimitiveChangedEventHandler)(e => MapLocation.ParseLatLong((string)e.sender.MetaData)),
                    (ClusterLayerEventHandler)(e => MapLocation.ParseLatLong((string)e.Primitive.MetaData)) }));
        }

        [Fact]
        public void InfoboxActions() {
            Assert.Equal("{label: \"Close\", eventHandler: function() { Microsoft.Maps.Location.normalizeLongitude(0); }}",
                Script.Of(() => new MapInfoBoxAction { Label = "Close", EventHandler = () => MapLocation.NormalizeLongitude(0) }));
        }

        [Fact]
        public void MapTypesAndOtherEnums() {
            // Enum types and members are expected under their script names, such as
            // MapPointReference.Page written as Microsoft.Maps.PixelReference.page.
            Assert.Equal("[Microsoft.Maps.MapTypeId.ordnanceSurvey, Microsoft.Maps.NavigationBarMode.minified, Microsoft.Maps.OverviewMapMode.hidden, "
                + "Microsoft.Maps.PixelReference.page]",
                Script.Of(() => new object[] { MapType.OrdnanceSurvey, MapNavigationBarMode.Minified, MapOverviewMapMode.Hidden, MapPointReference.Page }));
        }
    }
}
