/*
 * Declares typed C# shapes for objects and enumerations that already exist in script, so calling
 * code can build reverse-geocode request options and pass enum values and event handlers to them.
 * The Imported attribute marks each type as a description only, and ScriptName binds it to its
 * script-side name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Microsoft.Maps.Search {
    /// <summary>
    /// Because the class is imported under the name Object, its instances are plain script objects
    /// carrying the fields below.
    /// </summary>
    [Imported]
    [IgnoreNamespace]
    [ScriptName("Object")]
    public class ReverseGeocodeRequestOptions {
        public ReverseGeocodeRequestOptions() { }

        public Action<PlaceResult, object> Callback;

        public Action<GeocodeRequestOptions> ErrorCallback;

        public bool IncludeCountryIso2;

        public List<string> IncludeEntityTypes;

        public bool IncludeNeighborhood;

        public MapLocation Location;

        public Number Timeout;

        public object UserData;
    }
}

namespace Microsoft.Maps {
    /// <summary>
    /// These delegates fix the signatures that event handler methods must match.
    /// </summary>
    public delegate void ClusterLayerEventHandler(MapLayerMouseEventArgs e);

    public delegate void IPrimitiveChangedEventHandler(IPrimitiveChangedEventArgs e);

    /// <summary>
    /// The enum names used in C# differ from the names given in ScriptName, which are the ones the
    /// script uses.
    /// </summary>
    [Imported]
    [ScriptName("LabelOverlay")]
    public enum MapLabelOverlay {
        Visible = 0,
        Hidden = 1
    }

    [Imported]
    [ScriptName("NavigationBarMode")]
    public enum MapNavigationBarMode {
        Compact = 0,
        Default = 1,
        Minified = 2
    }

    [Imported]
    [ScriptName("NavigationBarOrientation")]
    public enum MapNavigationBarOrientation {
        Horizontal = 0,
        Vertical = 1
    }

    [Imported]
    [ScriptName("OverviewMapMode")]
    public enum MapOverviewMapMode {
        Expanded = 0,
        Hidden = 1,
        Minimized = 2
    }

    /// <summary>
    /// The C# name MapPointReference maps to PixelReference in script.
    /// </summary>
    [Imported]
    [ScriptName("PixelReference")]
    public enum MapPointReference {
        Control = 0,
        Page = 1,
        Viewport = 2
    }

    [Imported]
    [ScriptName("MapTypeId")]
    public enum MapType {
        Aerial = 0,
        CanvasDark = 1,
        CanvasLight = 2,
        Grayscale = 3,
        Mercator = 4,
        /// <summary>
        /// The member name, its first letter lower-cased, is the name that reaches the script.
        /// </summary>
        OrdnanceSurvey = 5,
        Road = 6,
        Streetside = 7
    }

    public delegate void MapEventHandler(MapEventArgs e);

    public delegate void MapEventNoArgsHandler();

    public delegate void MapMouseEventHandler(MapMouseEventArgs e);

    public delegate void MapStreetsideOptionsEventHandler();

    public delegate void MapTypeEventHandler(MapTypeEventArgs e);
}
