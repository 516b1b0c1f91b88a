using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    /// <summary>The kinds BoundsCalculator names; its ToolMode property hides the type in expressions only.</summary>
    internal class BoundsCalculatorKinds
    {
        /// <summary>The tool a click uses, by number (0 none); None is an instance member so it also reads through the property.</summary>
        internal struct ToolMode
        {
            readonly int value;

            ToolMode(int value)
            {
                this.value = value;
            }

            internal ToolMode None => default(ToolMode);

            public static explicit operator int(ToolMode mode) => mode.value;

            public static explicit operator ToolMode(int value) => new ToolMode(value);
        }

        protected BoundsCalculatorKinds() { }
    }

    /// <summary>The render-side view of the scene: tool mode, matrices and selections, over CameraState's objects.</summary>
    internal sealed partial class BoundsCalculator : BoundsCalculatorKinds
    {
        BoundsCalculator() { }

        internal static Matrix4 ViewMatrix = Matrix4.Identity;
        internal static Matrix4 ProjectionMatrix = Matrix4.Identity;
        internal static readonly Dictionary<int, FTriangle> SelectedTriangles = new Dictionary<int, FTriangle>();
        internal static readonly object SyncRoot = new object();

        internal static new ToolMode ToolMode { get; set; }
        internal static int MaxViewportWidth { get; set; }
        internal static int MaxViewportHeight { get; set; }
        internal static bool IsBusy { get => CameraState.IsBusy; set => CameraState.IsBusy = value; }
        internal static bool ExpandShadow { get; set; }
        internal static bool Enabled { get; set; } = true;
        internal static bool PickRequested { get; set; }
        internal static bool BoxSelectRequested { get; set; }
        /// <summary>The click that starts a selection is the pick request the next frame handles.</summary>
        internal static bool SelectionStarted { get => PickRequested; set => PickRequested = value; }
        internal static float Zoom { get; set; } = 1f;

        internal static List<StlMesh> Models => CameraState.Models;
        internal static List<FDot> Dots => CameraState.SelectedDots;
        internal static SceneHistory History => CameraState.History;
        internal static SceneHistory UndoStack => CameraState.History;
        internal static SceneHistory Instance => CameraState.History;
        internal static SceneHistory Scene => CameraState.History;
        internal static SceneSupports SupportTree { get; } = new SceneSupports();
        internal static CameraState.ViewKind ViewMode => CameraState.ViewMode;

        internal static Vector3 Target { get => CameraState.Target; set => CameraState.Target = value; }
        internal static Vector3 Up { get => CameraState.Up; set => CameraState.Up = value; }
        internal static Vector3 UpVector { set => CameraState.Up = value; }
        /// <summary>The point the camera looks at, under the name the mouse code stores it by.</summary>
        internal static Vector3 Forward => CameraState.Target;
        internal static Matrix4 View => ViewMatrix;
        internal static Matrix4 Projection => ProjectionMatrix;

        /// <summary>Lowest and highest Z of the models.</summary>
        internal static float MinZ => CameraState.BaseHeight;
        internal static float MaxZ => CameraState.PeakHeight;

        /// <summary>Bounds around every model, or two zero corners when there is none.</summary>
        internal static Tuple<Vector3, Vector3> Calculate()
        {
            if (Models.Count == 0)
            {
                return Tuple.Create(Vector3.Zero, Vector3.Zero);
            }
            return FObject.MergeBounds(Models.Select(m => m.GetBounds(false, false)).ToList());
        }

        /// <summary>Draws the visible models with their attached objects.</summary>
        internal static void DrawModels()
        {
            foreach (StlMesh model in Models.Where(m => m.Visible))
            {
                model.Geometries.ForEach(g => g.Draw());
                foreach (FAttachedObject attached in model.attached_objects.Where(a => a.Visible))
                {
                    attached.Geometries.ForEach(g => g.Draw());
                }
            }
        }

        /// <summary>One more than the highest pick id (geometry id) in the scene.</summary>
        internal static uint GetPickIdLimit()
        {
            var ids = Models.SelectMany(m => m.Geometries.Concat(m.attached_objects.SelectMany(a => a.Geometries))).Select(g => g.Id);
            return (uint)(ids.DefaultIfEmpty(0).Max() + 1);
        }

        internal static void ClearSelectedTriangles()
        {
            foreach (FTriangle triangle in SelectedTriangles.Values)
            {
                triangle.Unselect();
            }
            SelectedTriangles.Clear();
        }

        internal static void Refresh() => CameraState.Refresh();
    }
}
