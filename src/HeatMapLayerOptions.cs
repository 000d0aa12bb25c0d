/*
 * Declares the options object for a heat-map layer, bound to the HeatMapLayerOptions script name
 * within Microsoft.Maps.
 */
namespace Microsoft.Maps {
    using System;
    using System.Runtime.CompilerServices;

    [Imported]
    [ScriptName("HeatMapLayerOptions")]
    public class HeatMapLayerOptions {
        public MapColorGradient[] ColorGradient;
        /// <summary>
        /// These use the script number type, so they accept fractional values.
        /// </summary>
        public Number Intensity;
        public Number Opacity;
        public Number Radius;
        public string Unit;
        public bool Visible;
    }
}
