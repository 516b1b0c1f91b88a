/*
 * Keeps the scene's edits as reversible steps and replays them. Each step implements
 * ILifecycleHandler: Redo applies the change and Undo reverses it. SceneHistory runs a step's Redo
 * once when it is executed, then moves the step between its two stacks as the user undoes and
 * redoes. Every history move counts one change in CameraState.Changes and redraws the scene,
 * recomputing model bounds on undo, redo and any refreshing execute. The step types act on shared
 * scene state (CameraState.Models, CameraState.SelectedDots, BoundsCalculator.SelectedTriangles, a
 * model's attached objects or a caller's list), and steps that remove something remember its index
 * so undo can put it back at the same place.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    /// <summary>One scene change that can be done again and taken back.</summary>
    internal interface ILifecycleHandler
    {
        /// <summary>
        /// Also the first application of a step: Execute calls Redo to make the change, then
        /// records it.
        /// </summary>
        void Redo();
        void Undo();
    }

    /// <summary>The undo and redo stacks of the scene's edits.</summary>
    internal sealed class SceneHistory
    {
        /// <summary>
        /// Steps taken back and waiting to be done again; the top is the one undone last.
        /// </summary>
        readonly Stack<ILifecycleHandler> undone = new Stack<ILifecycleHandler>();
        /// <summary>
        /// Steps done, newest on top; Undo pops from here.
        /// </summary>
        readonly Stack<ILifecycleHandler> done = new Stack<ILifecycleHandler>();

        /// <summary>
        /// How many undone steps wait to be redone; it drops to 0 whenever Execute runs.
        /// </summary>
        internal int RedoCount => undone.Count;

        /// <summary>Does the change and records it as the newest step; refresh also recomputes the models' bounds.</summary>
        internal void Execute(ILifecycleHandler change, bool refresh)
        {
            change.Redo();
            done.Push(change);
            // A new step discards the redo stack, so after undoing two steps and executing a
            // third, those two can no longer be redone.
            undone.Clear();
            // Counts history moves, not net edits: an execute followed by an undo leaves the count
            // at 2, not 0.
            CameraState.Changes.Record();
            Finish(refresh);
        }

        /// <summary>
        /// Each of these names does exactly what Execute does.
        /// </summary>
        internal void Push(ILifecycleHandler change, bool refresh) => Execute(change, refresh);
        internal void Begin(ILifecycleHandler change, bool refresh) => Execute(change, refresh);
        internal void Apply(ILifecycleHandler change, bool refresh) => Execute(change, refresh);
        internal void Recalculate(ILifecycleHandler change, bool refresh) => Execute(change, refresh);
        internal void AddObject(ILifecycleHandler change, bool refresh) => Execute(change, refresh);

        /// <summary>Takes back the newest step; false when there is none.</summary>
        internal bool Undo()
        {
            // With nothing done, returns false without recording a change or redrawing.
            if (done.Count == 0)
            {
                return false;
            }
            ILifecycleHandler change = done.Pop();
            change.Undo();
            undone.Push(change);
            CameraState.Changes.Record();
            // Unlike Execute, undo and redo always recompute every model's bounds, whatever
            // refresh the step was first executed with.
            Finish(true);
            return true;
        }

        /// <summary>Does again the step taken back last; false when there is none.</summary>
        internal bool Redo()
        {
            if (undone.Count == 0)
            {
                return false;
            }
            ILifecycleHandler change = undone.Pop();
            change.Redo();
            done.Push(change);
            CameraState.Changes.Record();
            Finish(true);
            return true;
        }

        /// <summary>
        /// Empties both stacks without undoing anything and without touching the change count, so
        /// the scene keeps its current state.
        /// </summary>
        internal void Clear()
        {
            done.Clear();
            undone.Clear();
        }

        internal void Update() => CameraState.UpdateScene();

        /// <summary>
        /// With refresh, CameraState.UpdateScene recomputes each model's bounding box and then
        /// redraws; without it only SceneChanged is raised.
        /// </summary>
        static void Finish(bool refresh)
        {
            if (refresh)
            {
                CameraState.UpdateScene();
            }
            else
            {
                CameraState.Redraw();
            }
        }
    }

    /// <summary>Counts the scene's changes since it was loaded or saved.</summary>
    internal sealed class ChangeTracker
    {
        /// <summary>The window whose scene is tracked.</summary>
        internal readonly MainForm Owner;
        /// <summary>
        /// Number of history moves (execute, undo, redo) since the last Clear.
        /// </summary>
        int count;

        internal ChangeTracker(MainForm owner)
        {
            Owner = owner;
        }

        internal void Record() => count++;

        internal int ChangeCount() => count;

        /// <summary>
        /// Zeroes the count but leaves the history; Reset does the reverse, emptying the history
        /// and leaving the count.
        /// </summary>
        internal void Clear() => count = 0;

        /// <summary>Starts the history anew, so no step reaches back before this point.</summary>
        internal void Reset() => CameraState.History.Clear();
    }

    /// <summary>Several changes taken as one step: done in order, taken back in reverse.</summary>
    internal sealed class Contour : ILifecycleHandler
    {
        /// <summary>
        /// Steps in the order they were added; SetItems makes the given list this one, so later
        /// changes to that list show here.
        /// </summary>
        List<ILifecycleHandler> items = new List<ILifecycleHandler>();

        internal void Add(ILifecycleHandler item) => items.Add(item);

        internal void AddAttachedObjects(ILifecycleHandler item) => items.Add(item);

        internal void SetItems(List<ILifecycleHandler> changes) => items = changes;

        internal bool HasItems() => items.Count > 0;

        public void Redo()
        {
            foreach (ILifecycleHandler item in items)
            {
                item.Redo();
            }
        }

        public void Undo()
        {
            // Undoes in reverse, so later items, which may rely on what earlier ones did, are
            // taken back first.
            for (int i = items.Count - 1; i >= 0; i--)
            {
                items[i].Undo();
            }
        }
    }

    /// <summary>A model moved from one height above the platform to another.</summary>
    internal sealed class ContourPoint : ILifecycleHandler
    {
        readonly StlMesh model;
        readonly float from, to;

        internal ContourPoint(StlMesh model, float from, float to)
        {
            this.model = model;
            this.from = from;
            this.to = to;
        }

        /// <summary>
        /// Sets absolute heights, so repeating redo or undo does not add up.
        /// </summary>
        public void Redo() => model.SetHeight(to);

        public void Undo() => model.SetHeight(from);
    }

    /// <summary>An attached object (support, hole) added to a model.</summary>
    internal class TreeChangedArgs : ILifecycleHandler
    {
        protected readonly StlMesh owner;
        protected readonly FAttachedObject item;
        /// <summary>
        /// Where the item sat when last detached; -1 until then, so the first attach appends it.
        /// </summary>
        int index = -1;

        internal TreeChangedArgs(StlMesh owner, FAttachedObject item)
        {
            this.owner = owner;
            this.item = item;
        }

        protected void Attach()
        {
            // The Contains check keeps a repeated Redo from adding the item twice, while the owner
            // link is set every time.
            if (!owner.attached_objects.Contains(item))
            {
                owner.attached_objects.Insert(index < 0 ? owner.attached_objects.Count : index, item);
            }
            item.attached_object = owner;
        }

        protected void Detach()
        {
            // Saves the position before removing; if the item is absent, IndexOf gives -1 and the
            // next attach appends. Example: in [a, item, b] it records 1, and attaching puts it
            // back at 1.
            index = owner.attached_objects.IndexOf(item);
            owner.attached_objects.Remove(item);
        }

        public virtual void Redo() => Attach();

        public virtual void Undo() => Detach();
    }

    /// <summary>An attached object taken off its model.</summary>
    internal sealed class ObjectRemovedArgs : TreeChangedArgs
    {
        internal ObjectRemovedArgs(StlMesh owner, FAttachedObject item) : base(owner, item) { }

        /// <summary>
        /// Swaps the base class's two halves: redo detaches and remembers the index, undo
        /// reattaches there.
        /// </summary>
        public override void Redo() => Detach();

        public override void Undo() => Attach();
    }

    /// <summary>Two line objects joined to each other.</summary>
    internal sealed class PairChangedArgs : ILifecycleHandler
    {
        readonly FAttachedLineObject first, second;

        internal PairChangedArgs(StlMesh owner, FAttachedLineObject first, FAttachedLineObject second)
        {
            this.first = first;
            this.second = second;
        }

        public void Redo()
        {
            // Links both ways, so each line lists the other; undo removes both links.
            first.associated_lines.Add(second);
            second.associated_lines.Add(first);
        }

        public void Undo()
        {
            first.associated_lines.Remove(second);
            second.associated_lines.Remove(first);
        }
    }

    /// <summary>A triangle added to the selected triangles.</summary>
    internal sealed class SelectTriangleAction : ILifecycleHandler
    {
        /// <summary>
        /// Shared by all instances: each new action takes the next number, the first getting 1, so
        /// keys stay distinct.
        /// </summary>
        static int lastKey;
        readonly FTriangle triangle;
        readonly int key = ++lastKey;

        internal SelectTriangleAction(FTriangle triangle)
        {
            this.triangle = triangle;
        }

        public void Redo()
        {
            triangle.Select();
            // Assigning through the indexer overwrites the same key, so redoing twice keeps one
            // entry.
            BoundsCalculator.SelectedTriangles[key] = triangle;
        }

        public void Undo()
        {
            triangle.Unselect();
            BoundsCalculator.SelectedTriangles.Remove(key);
        }
    }

    /// <summary>A model's geometries exchanged for new ones.</summary>
    internal sealed class ReplaceMeshesAction : ILifecycleHandler
    {
        readonly StlMesh model;
        readonly List<FGeometry> replacement;
        List<FGeometry> previous;

        internal ReplaceMeshesAction(StlMesh model, List<FGeometry> geometries)
        {
            this.model = model;
            replacement = geometries;
        }

        public void Redo()
        {
            // Takes a copy with ToList, so undo restores the geometries present at the last redo
            // and the snapshot does not follow later changes to model.Geometries.
            previous = model.Geometries.ToList();
            model.ReplaceGeometries(replacement);
        }

        public void Undo() => model.ReplaceGeometries(previous);
    }

    /// <summary>A model added to the scene.</summary>
    internal class AddMeshAction : ILifecycleHandler
    {
        readonly StlMesh model;
        /// <summary>
        /// Set by Undo and used by the next Redo to restore the model's place in
        /// CameraState.Models; -1 means append.
        /// </summary>
        int index = -1;

        internal AddMeshAction(StlMesh model)
        {
            this.model = model;
        }

        public void Redo()
        {
            if (!CameraState.Models.Contains(model))
            {
                CameraState.Models.Insert(index < 0 ? CameraState.Models.Count : index, model);
            }
        }

        public void Undo()
        {
            index = CameraState.Models.IndexOf(model);
            CameraState.Models.Remove(model);
        }
    }

    /// <summary>A model put into the scene by the tools that build one.</summary>
    internal sealed class SceneObject : AddMeshAction
    {
        internal SceneObject(StlMesh model) : base(model) { }
    }

    /// <summary>A dot picked on a surface.</summary>
    internal sealed class ConfigurationTypeFour : ILifecycleHandler
    {
        readonly FDot dot;

        internal ConfigurationTypeFour(FDot dot)
        {
            this.dot = dot;
        }

        public void Redo()
        {
            // Skips adding when the dot is already picked, so repeated redo keeps the dot in the
            // list once.
            if (!CameraState.SelectedDots.Contains(dot))
            {
                CameraState.SelectedDots.Add(dot);
            }
        }

        /// <summary>
        /// Takes the dot out whether or not this step was the one that added it.
        /// </summary>
        public void Undo() => CameraState.SelectedDots.Remove(dot);
    }

    /// <summary>A point added to a list of points.</summary>
    internal sealed class ConfigurationTypeSeven : ILifecycleHandler
    {
        /// <summary>
        /// Non-generic IList, so lists of any point type can be used; Contains and Remove go by the
        /// element's Equals.
        /// </summary>
        readonly IList points;
        readonly object point;

        internal ConfigurationTypeSeven(IList points, object point)
        {
            this.points = points;
            this.point = point;
        }

        public void Redo()
        {
            if (!points.Contains(point))
            {
                points.Add(point);
            }
        }

        /// <summary>
        /// Removes only the first element equal to point.
        /// </summary>
        public void Undo() => points.Remove(point);
    }

    /// <summary>A point taken out of a list of points, put back at its place on undo.</summary>
    internal sealed class ReferencedType18 : ILifecycleHandler
    {
        readonly IList points;
        readonly object point;
        int index = -1;

        internal ReferencedType18(IList points, object point)
        {
            this.points = points;
            this.point = point;
        }

        public void Redo()
        {
            // Index recorded before removal: in [p0, point, p2] it is 1, and undo inserts back at
            // 1, giving the original order.
            index = points.IndexOf(point);
            points.Remove(point);
        }

        public void Undo()
        {
            // No insert when the point was missing at redo (index -1) or is already back, so undo
            // never duplicates it.
            if (index >= 0 && !points.Contains(point))
            {
                points.Insert(index, point);
            }
        }
    }

    /// <summary>An attached object and the model that carries it.</summary>
    internal sealed class ModelObjectPair
    {
        internal readonly StlMesh Model;
        internal readonly FAttachedObject Attached;

        internal ModelObjectPair(StlMesh model, FAttachedObject attached)
        {
            Model = model;
            Attached = attached;
        }
    }

    /// <summary>Attached objects taken off their models in one step.</summary>
    internal sealed class ExplicitValueTwo : List<ModelObjectPair>, ILifecycleHandler
    {
        /// <summary>
        /// The removal steps built by the last Redo, in the order the pairs were processed.
        /// </summary>
        readonly List<ObjectRemovedArgs> removals = new List<ObjectRemovedArgs>();

        public void Redo()
        {
            // Fresh removal steps on each redo, so the recorded indexes match the lists as they
            // are now.
            removals.Clear();
            foreach (ModelObjectPair pair in this)
            {
                var removal = new ObjectRemovedArgs(pair.Model, pair.Attached);
                removal.Redo();
                removals.Add(removal);
            }
        }

        public void Undo()
        {
            // Reverse order restores the positions: with A at 2 and B at 3 on one model, redo
            // records A at 2 and then B at 2; undo inserts B at 2, then A at 2, leaving A and B at
            // 2 and 3 again.
            for (int i = removals.Count - 1; i >= 0; i--)
            {
                removals[i].Undo();
            }
        }
    }
}
