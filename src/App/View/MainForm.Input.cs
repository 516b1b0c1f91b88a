using System;
using System.Drawing;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;

namespace App
{
    /// <summary>The canvas's mouse input: the pick ray under the cursor and the drag vectors the view turns by.</summary>
    public sealed partial class MainForm : Form
    {
        /// <summary>Radians of turn per pixel dragged.</summary>
        const float TurnPerPixel = 0.01f;

        /// <summary>The canvas takes the keys once it is clicked.</summary>
        private void PrepareInput()
        {
            glControl.Focus();
        }

        private void PrepareGlContext()
        {
            glControl.MakeCurrent();
        }

        private void SetCursor(Cursor cursor)
        {
            glControl.Cursor = cursor;
        }

        /// <summary>The button is up: the drag ends (with it the selection box) and the hover previews run again.</summary>
        private void HandleCanvasMouseUp(object sender, MouseEventArgs e)
        {
            ShiftHeld = false;
            isDragSelecting = false;
            SetCursor(Cursors.Default);
            glControl.Invalidate();
        }

        private void UpdatePickRay(Point point, Matrix4? projection, Matrix4? view) => ComputePickRay(point, projection, view);

        /// <summary>
        /// The ray from the eye through a canvas pixel (Y counted from the top), through the
        /// camera's matrices or the ones given, into PickRay.
        /// </summary>
        private void ComputePickRay(Point point, Matrix4? projection, Matrix4? view)
        {
            PickRay = PickRayThrough(point, glControl.ClientSize, view ?? BoundsCalculator.ViewMatrix, projection ?? BoundsCalculator.ProjectionMatrix);
        }

        internal static FRay PickRayThrough(Point point, Size size, Matrix4 view, Matrix4 projection)
        {
            float x = 2f * (point.X + 0.5f) / Math.Max(size.Width, 1) - 1f;
            float y = 1f - 2f * (point.Y + 0.5f) / Math.Max(size.Height, 1);
            Matrix4 inverse = (view * projection).Inverted();
            Vector3 near = Unproject(new Vector4(x, y, -1f, 1f), inverse);
            Vector3 far = Unproject(new Vector4(x, y, 1f, 1f), inverse);
            return new FRay(near, (far - near).Normalized());
        }

        static Vector3 Unproject(Vector4 clip, Matrix4 inverse)
        {
            Vector4 world = Vector4.Transform(clip, inverse);
            return world.Xyz / world.W;
        }

        /// <summary>A horizontal position as a direction whose angle grows with X, the turn about the vertical axis.</summary>
        private Vector2 ToPanCoordinate(int x) => GetHorizontalDragVector(x);

        private Vector2 GetHorizontalDragVector(int x) => new Vector2((float)Math.Cos(x * TurnPerPixel), (float)Math.Sin(x * TurnPerPixel));

        /// <summary>A vertical position as a direction whose angle (from Y towards X) grows with Y, the turn about the side axis.</summary>
        private Vector2 ToZoomCoordinate(int y) => GetVerticalDragVector(y);

        private Vector2 GetVerticalDragVector(int y) => new Vector2((float)Math.Sin(y * TurnPerPixel), (float)Math.Cos(y * TurnPerPixel));
    }
}
