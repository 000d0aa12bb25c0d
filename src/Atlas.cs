/*
 * Declares typed C# shapes for objects of the Microsoft.Maps script library and its Search module.
 * C# code can then build options, read event arguments and call map methods with type checking.
 * Every type carries [Imported], so no script is emitted for it, and member accesses become direct
 * property or method accesses on the library's objects. Types with [ScriptName("Object")] are
 * plain script objects written as object literals. Types with another script name bind to that
 * library type. Field-level [ScriptName] overrides the default camel-cased member name wherever
 * the script property is spelled differently.
 */
namespace Microsoft.Maps {
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.Maps.Search;

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public class IPrimitive {
        /// <summary>
        /// Renamed to the all-lowercase metadata property, because default naming would produce
        /// metaData.
        /// </summary>
        [ScriptName("metadata")]
        public object MetaData;
    }

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public class IPrimitiveChangedEventArgs {
        public string Name;
        public IPrimitive sender;
    }

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public abstract class MapEntity : IPrimitive {
        /// <summary>
        /// Compiles to a getVisible() call on the entity object.
        /// </summary>
        public bool GetVisible() { return false; }
    }

    /// <summary>
    /// Base for map event arguments. Its internal constructor keeps code outside this assembly from
    /// creating one directly.
    /// </summary>
    [Imported, ScriptName("Object"), IgnoreNamespace]
    public class MapEventArgs : EventArgs {
        public string EventName;
        public MapLocation Location;
        /// <summary>
        /// Number maps to the script number type, so these can hold fractional values, unlike the
        /// int results of GetX and GetY.
        /// </summary>
        public Number PageX;
        public Number PageY;
        public MapPoint Point;
        public string TargetType;
        internal MapEventArgs() { }
        /// <summary>
        /// GetX and GetY compile to getX() and getY() calls on the event object.
        /// </summary>
        public int GetX() { return 0; }
        public int GetY() { return 0; }
    }

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public class MapInfoboxEventArgs {
        public string EventName;
        public Number PageX;
        public Number PageY;
        public MapInfobox Target;
        public string TargetType;
    }

    /// <summary>
    /// Pairs a label string with a parameterless handler.
    /// </summary>
    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public sealed class MapInfoBoxAction {
        public string Label;
        public Action EventHandler;
    }

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public sealed class MapLayerMouseEventArgs : MapEventArgs {
        public MapLayer Target;
        public IPrimitive Primitive;
        public MapLayerMouseEventArgs() { }
    }

    /// <summary>
    /// Without [IgnoreNamespace], the script name stays namespace-qualified. For example, new
    /// MapLocation(47.6, -122.3) emits new Microsoft.Maps.Location(47.6, -122.3).
    /// </summary>
    [Imported]
    [ScriptName("Location")]
    public sealed class MapLocation {
        public double Latitude;
        public double Longitude;
        public MapLocation(double latitude, double longitude) { }
        public static bool AreEqual(MapLocation location1, MapLocation location2) { return false; }
        public MapLocation Clone() { return null; }
        /// <summary>
        /// NormalizeLongitude and ParseLatLong are static, so they are called on the Location
        /// constructor itself rather than on an instance.
        /// </summary>
        public static double NormalizeLongitude(double longitude) { return 0; }
        public static MapLocation ParseLatLong(string str) { return null; }
    }

    /// <summary>
    /// Plain options object holding a credentials string and two parameterless callbacks.
    /// </summary>
    [Imported]
    [ScriptName("Object")]
    public sealed class MapModuleOptions {
        public Action Callback;
        public string Credentials;
        public Action ErrorCallback;
    }

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public sealed class MapMouseEventArgs : MapEventArgs {
        public object Target;
        public MapMouseEventArgs() { }
    }

    /// <summary>
    /// Min and Max share one declaration but are separate int properties.
    /// </summary>
    [Imported]
    [ScriptName("Range")]
    public class MapRange {
        public int Min, Max;
    }

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public class MapTypeEventArgs : EventArgs {
        /// <summary>
        /// These are already named newMapTypeId and oldMapTypeId in script, so unlike
        /// MapViewOptions.MapType they need no [ScriptName].
        /// </summary>
        public MapType NewMapTypeId;
        public MapType OldMapTypeId;
        public Map Target;
        public string TargetType;
    }

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public sealed class MapViewOptions {
        public MapLocationRect Bounds;
        public MapLocation Center;
        public int Heading;
        public MapLabelOverlay LabelOverlay;
        /// <summary>
        /// Renamed so that the C# MapType field reads and writes the script property mapTypeId.
        /// </summary>
        [ScriptName("mapTypeId")]
        public MapType MapType;
        public int Padding;
        public int Pitch;
        public int Zoom;
    }
    /// <summary>
    /// Has neither [ScriptName] nor [IgnoreNamespace], so its script name is the C# class name
    /// within Microsoft.Maps. The private constructor prevents C# code from constructing it.
    /// </summary>
    [Imported]
    public sealed class MapEntityCollectionChangedEventArgs : MapEventArgs {
        public MapEntityCollection Collection;
        public MapEntity Data;
        private MapEntityCollectionChangedEventArgs() { }
    }

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public sealed class MapEntityCollectionOptions {
        public bool Bubble;
        public bool Visible;
        public int ZIndex;
    }

    /// <summary>
    /// Empty declarations like this one let other types refer to library classes without exposing
    /// any of their members to C#.
    /// </summary>
    [Imported]
    [ScriptName("EntityCollection")]
    public class MapEntityCollection { }

    [Imported]
    [ScriptName("Infobox")]
    public class MapInfobox { }

    [Imported]
    [ScriptName("Layer")]
    public class MapLayer { }

    [Imported]
    [ScriptName("LocationRect")]
    public class MapLocationRect { }

    [Imported]
    [ScriptName("Map")]
    public class Map { }

    [Imported]
    [ScriptName("Point")]
    public class MapPoint { }

    [Imported]
    [ScriptName("Pushpin")]
    public class MapPushpin { }

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public class MapColorGradient { }
}
namespace Microsoft.Maps.Search {
    using System;
    using System.Runtime.CompilerServices;

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public class Address { }

    /// <summary>
    /// Without [ScriptName], PlaceResult and GeocodeResult keep their C# names, and
    /// [IgnoreNamespace] leaves those names unqualified.
    /// </summary>
    [Imported][IgnoreNamespace]
    public class PlaceResult {
        public Address Address;
        public MapLocationRect BestView;
        public MapLocation Location;
    }

    [Imported][IgnoreNamespace]
    public class GeocodeResult {
        public PlaceResult[] Results;
    }

    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public class GeocodeRequestOptions {
        public MapLocationRect Bounds;
        /// <summary>
        /// Callback takes the GeocodeResult plus a second untyped argument. ErrorCallback is typed
        /// to take a GeocodeRequestOptions.
        /// </summary>
        public Action<GeocodeResult, object> Callback;
        public Action<GeocodeRequestOptions> ErrorCallback;
        /// <summary>
        /// Renamed so that the Number field reads and writes the script property count.
        /// </summary>
        [ScriptName("count")]
        public int Number;
        public bool IncludeCountryIso2;
        public bool IncludeNeighborhood;
        public int Timeout;
        public object UserData;
        public string Where;
    }
}
