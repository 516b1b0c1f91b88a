/*
 * Declares an abstract viewport base with public rotation, zoom, pan, colour, grid, mouse-position
 * and canvas fields that subclasses and callers read and write directly, and leaves rendering, hit
 * testing, selection, input handling and view resets to subclasses.
 */
namespace App
{
    using System.Drawing;
    using OpenTK;

    public abstract partial class ViewportBase
    {
        // Fields
        public float RotationX;
        public float RotationY;
        public float RotationZ;
        public float Zoom;
        public float Distance;
        public Color BackgroundColor;
        public Color GridColor;
        public bool ShowGrid;
        public bool ShowAxes;
        public int LastMouseX;
        public int LastMouseY;
        public float PanX;
        public float PanY;
        public OpenTK.GLControl canvas;

        /// <summary>
        /// Fields keep their C# defaults (zero, false, default Color, null canvas) until code sets
        /// them.
        /// </summary>
        protected ViewportBase()
        {
        }

        // Methods
        public abstract void Render();
        /// <summary>
        /// Each subclass decides what the integer x and y coordinates refer to.
        /// </summary>
        public abstract bool HitTest(int x, int y);
        public abstract bool CanMoveTo(int x, int y);
        public abstract bool SelectAt(int x, int y, int mode);
        public abstract void OnMouseDown(int x, int y);
        public abstract void OnMouseMove(int x, int y);

        public abstract bool IsKeyHandled(System.Windows.Forms.Keys key);

        public abstract void ResetView();
        public abstract void UpdateScene();
    }
}
