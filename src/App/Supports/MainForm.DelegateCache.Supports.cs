/*
 * Predicates that tell whether a critical feature is an active edge or an active surface, by its
 * runtime type and IsCriticalFeatureActive. The four later ones delegate to these two, so they
 * match the same features.
 */
using valvivo.supporter;

namespace App
{
    public sealed partial class MainForm
    {
        /// <summary>The feature predicates of the support panel's counts.</summary>
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// The type test runs first, so IsCriticalFeatureActive only sees edges.
            /// </summary>
            internal bool IsCriticalEdge(FCriticalFeature feature) => feature is FCriticalEdge && IsCriticalFeatureActive(feature);

            internal bool IsCriticalSurface(FCriticalFeature feature) => feature is FCriticalSurface && IsCriticalFeatureActive(feature);

            internal bool CountsAsEdge(FCriticalFeature feature) => IsCriticalEdge(feature);

            internal bool CountsAsSurface(FCriticalFeature feature) => IsCriticalSurface(feature);

            internal bool IsEdgeSupportTarget(FCriticalFeature feature) => IsCriticalEdge(feature);

            internal bool IsSurfaceSupportTarget(FCriticalFeature feature) => IsCriticalSurface(feature);
        }
    }
}
