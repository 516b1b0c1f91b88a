using System;
using System.Collections.Generic;
using System.Linq;
using App;
using OpenTK;
using valvivo.objects;

/// <summary>The kinds the scene state names; CameraState's properties of the same names hide them in expressions only.</summary>
internal class CameraStateKinds
{
    internal enum ViewMode
    {
        Model,
        Supports,
        Slices
    }

    internal enum ViewKind
    {
        Model,
        Supports,
        Slices
    }

    protected CameraStateKinds() { }
}

/// <summary>The scene the main window edits: its models, camera, modes, selection and history.</summary>
internal sealed class CameraState : CameraStateKinds
{
    CameraState() { }

    internal static readonly List<StlMesh> Models = new List<StlMesh>();
    internal static readonly List<FDot> SelectedDots = new List<FDot>();
    internal static readonly SceneCamera Camera = new SceneCamera();
    internal static readonly SceneHistory History = new SceneHistory();
    internal static readonly TranslateGizmo Gizmo = new TranslateGizmo();
    internal static ChangeTracker Changes = new ChangeTracker(null);

    /// <summary>The history under the name the delete key uses.</summary>
    internal static SceneHistory Operations => History;

    /// <summary>The support models of the scene.</summary>
    internal static List<StlMesh> Supports => Models.Where(m => m.IsSupport).ToList();

    /// <summary>The model the support and hole tools work on: the first selected one, else the first.</summary>
    internal static StlMesh ActiveModel => Models.FirstOrDefault(m => m.Selected) ?? Models.FirstOrDefault();

    internal static bool IsBusy { get; set; }
    internal static new ViewKind ViewMode { get; set; }
    internal static global::App.ViewDirection ViewDirection { get; set; }
    internal static global::App.Workspace Workspace { get; set; }
    internal static global::App.EditMode CurrentEditMode { get; set; }
    internal static global::App.EditMode CurrentMode => CurrentEditMode;
    internal static global::App.EditMode EditMode => CurrentEditMode;
    internal static ViewKind ActiveView => ViewMode;

    internal static float CursorHeight { get; set; }
    internal static float CursorScale { get; set; }

    /// <summary>World units per pixel at the target's distance.</summary>
    internal static float PanScale => (Eye - Target).Length / Math.Max(1, BoundsCalculator.MaxViewportHeight);

    /// <summary>Lowest and highest Z of the models: the Z of the corners of their bounds (0 without models).</summary>
    internal static float BaseHeight => BoundsCalculator.Calculate().Item1.Z;
    internal static float PeakHeight => BoundsCalculator.Calculate().Item2.Z;

    internal static Vector3 Eye { get => Camera.Eye; set => Camera.Eye = value; }
    internal static Vector3 Target { get => Camera.Target; set => Camera.Target = value; }
    internal static Vector3 Up { get => Camera.Up; set => Camera.Up = value; }

    /// <summary>Raised when the scene must be drawn again.</summary>
    internal static event EventHandler SceneChanged;

    internal static Contour CreateContour() => new Contour();

    internal static Tuple<float, float, float, float> GetViewport()
    {
        float w = BoundsCalculator.MaxViewportWidth, h = BoundsCalculator.MaxViewportHeight;
        return Tuple.Create(0f, 0f, w, h);
    }

    /// <summary>Drops the picked dots and leaves the edit mode.</summary>
    internal static void ResetEdit()
    {
        SelectedDots.Clear();
        CurrentEditMode = global::App.EditMode.None;
    }

    /// <summary>Recomputes every model's bounds and redraws.</summary>
    internal static void UpdateScene()
    {
        foreach (StlMesh model in Models)
        {
            model.updateBoundingBox();
        }
        Redraw();
    }

    internal static void Update() => UpdateScene();

    internal static void Refresh() => UpdateScene();

    internal static void Redraw() => SceneChanged?.Invoke(null, EventArgs.Empty);
}

/// <summary>Eye, look-at point and up vector of the view.</summary>
internal sealed class SceneCamera
{
    internal Vector3 Eye = new Vector3(0f, -200f, 100f);
    internal Vector3 Target = Vector3.Zero;
    internal Vector3 Up = Vector3.UnitZ;

    internal Vector3 GetTarget() => Target;
}

/// <summary>Drags the selected models along the plane through the view's target.</summary>
internal sealed class TranslateGizmo
{
    internal bool IsDragging;

    /// <summary>Moves the selected models by the distance between the two rays' hits on the ground plane.</summary>
    internal void Drag(valvivo.fgeometry.FRay previous, valvivo.fgeometry.FRay current)
    {
        float t0 = previous.Direction.Z == 0f ? 0f : -previous.Origin.Z / previous.Direction.Z;
        float t1 = current.Direction.Z == 0f ? 0f : -current.Origin.Z / current.Direction.Z;
        Vector3 offset = current.PointAtT(t1) - previous.PointAtT(t0);
        offset.Z = 0f;
        foreach (StlMesh model in CameraState.Models.Where(m => m.Selected))
        {
            model.Move(offset);
        }
        CameraState.Redraw();
    }
}
