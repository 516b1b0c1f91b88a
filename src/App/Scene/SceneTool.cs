using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>A scene tool: its toolbar image, the greyed image and its cursor.</summary>
    internal class ISceneHandler
    {
        internal Image Image { get; set; }
        internal Bitmap DisabledImage { get; set; }
        internal Cursor Cursor { get; set; }
    }

    /// <summary>A scale setting for all models, with apply and reset.</summary>
    internal interface IAdjustable
    {
        float ScaleFactor { get; }
        event EventHandler ScaleApplied;
        event EventHandler ScaleReset;
    }

    /// <summary>The scale factor and its two commands.</summary>
    internal sealed class ScaleAdjuster : IAdjustable
    {
        public float ScaleFactor { get; set; } = 1f;

        public event EventHandler ScaleApplied;
        public event EventHandler ScaleReset;

        internal void Apply() => ScaleApplied?.Invoke(this, EventArgs.Empty);

        internal void Reset() => ScaleReset?.Invoke(this, EventArgs.Empty);
    }
}
