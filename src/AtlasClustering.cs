/*
 * Declares the shapes used with pushpin clustering: an imported plain options object, and
 * ClusterPushpin, whose members name the script properties a clustered pin carries.
 */
namespace Microsoft.Maps {
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [Imported]
    [ScriptName("Object")]
    public class ClusterLayerOptions {
        public bool ClusteringEnabled;
        public Number GridSize;
        public MapPoint LayerOffset;
        public bool Visible;
        public Number zIndex;
        public Function Callback;
    }

    public class ClusterPushpin {
        /// <summary>
        /// Both members map to containedPushpins, so the array view and the List view read and
        /// write the same script property.
        /// </summary>
        [ScriptName("containedPushpins")]
        public MapPushpin[] ContainsPushpins;
        [ScriptName("containedPushpins")]
        public List<MapPushpin> ContainsPushpinsAsList;
        public Number GridKey;
    }
}
