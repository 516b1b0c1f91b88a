/*
 * Gathers small instance methods that each read one value from a mesh, vector, octree face, dot,
 * support object, profile, machine or viewport, or that handle a panel or dialog event. Every
 * method has the same shape: its work runs inside a try block, and any exception goes to
 * ErrorReporter together with this instance and the method's inputs, then is rethrown unchanged.
 * Many methods share a body with another method, so callers that pick different methods still get
 * the same computation. Several boolean results come from comparing a helper's output with an
 * entry looked up in ConstantTable by an integer key. No method writes to a field of the instance.
 */
namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using valvivo.fgeometry;
    using valvivo.fsettings;
    using valvivo.objects;
    using valvivo.supporter;
    using OpenTK;

    public sealed partial class MainForm :
        Form
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// Returns the Z component of the vector argument. ReadNormalZ and ReadOffsetZ have the
            /// same body, so all three give the same number for the same input, for example 2.5 for
            /// the vector (1, 0, 2.5).
            /// </summary>
            internal float ReadVectorZ(Vector3 vector)
            {
                // Only the read sits inside the try. The catch reports and then rethrows, so the
                // caller still receives the original exception rather than a default value.
                try
                {
                    return vector.Z;
                }
                catch (Exception e)
                {
                    // Vector3 is a value type, so passing it boxes a copy for the report and the
                    // caller's vector stays unchanged.
                    ErrorReporter.ReportSetError(e, this, vector);
                    // A bare throw rethrows the caught exception with its original stack trace,
                    // unlike throw e. Callers and logs therefore still point at the failing frame
                    // after the report has been made.
                    throw;
                }
            }

            /// <summary>
            /// Identical to ReadVectorZ: it returns the vector's Z unchanged.
            /// </summary>
            internal float ReadNormalZ(Vector3 vector)
            {
                try
                {
                    return vector.Z;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, vector);
                    throw;
                }
            }

            internal float ReadOffsetZ(Vector3 vector)
            {
                try
                {
                    return vector.Z;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, vector);
                    throw;
                }
            }

            /// <summary>
            /// Returns the bool that StaticHolder1063 gives for the mesh. IsStlAccessible,
            /// IsStlEnabled, IsStlVisible, IsStlLoaded, IsStlReady and IsStlMarked call the same
            /// helper with the same argument, so for one mesh they all agree unless the helper's
            /// answer changes between calls.
            /// </summary>
            internal bool IsStlSupported(StlMesh stl)
            {
                try
                {
                    return StaticHolder1063.Invoke(stl);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool IsStlAccessible(StlMesh stl)
            {
                try
                {
                    return StaticHolder1063.Invoke(stl);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            /// <summary>
            /// Casts the result of StaticHolder0532 to int and compares it with one ConstantTable
            /// entry. The HasStlKind methods differ only in the key they look up (172016, 172020,
            /// 172024, 172064, 172068, 172072, 172076, 172084), so each tests the mesh against its
            /// own entry. If two keys held the same value, the two matching methods would return
            /// the same answer.
            /// </summary>
            internal bool HasStlKindA(StlMesh stl)
            {
                try
                {
                    return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172016);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool IsStlEnabled(StlMesh stl)
            {
                try
                {
                    return StaticHolder1063.Invoke(stl);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool HasStlKindB(StlMesh stl)
            {
                try
                {
                    return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172020);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool IsStlVisible(StlMesh stl)
            {
                try
                {
                    return StaticHolder1063.Invoke(stl);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool HasStlKindC(StlMesh stl)
            {
                try
                {
                    return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172024);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            /// <summary>
            /// Three-way choice. When StaticHolder1063 is false for the mesh, the answer is whether
            /// entry 172036 is non-zero. When it is true and StaticHolder0532 gives a non-zero int,
            /// the answer is whether that int equals entry 172028. When it is true and the int is
            /// zero, the answer is whether entry 172032 is non-zero.
            /// </summary>
            internal bool ResolveStlMode(StlMesh stl)
            {
                try
                {
                    if (StaticHolder1063.Invoke(stl))
                    {
                        // The comparison calls StaticHolder0532 again rather than reusing the
                        // value just tested against zero.
                        if ((int)StaticHolder0532.Invoke(stl) != 0)
                            return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172028);
                        // Reached only when the mesh's value is zero. The result then ignores the
                        // mesh and depends solely on entry 172032.
                        return ConstantTable.Get(172032) != 0;
                    }
                    // Reached when the first check is false. For example, if entry 172036 is 0,
                    // the method returns false without calling StaticHolder0532 at all.
                    return ConstantTable.Get(172036) != 0;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            /// <summary>
            /// Same decision tree as ResolveStlMode, with keys 172040, 172044 and 172048 in place
            /// of 172028, 172032 and 172036.
            /// </summary>
            internal bool ResolveStlModeAlt(StlMesh stl)
            {
                try
                {
                    if (StaticHolder1063.Invoke(stl))
                    {
                        if ((int)StaticHolder0532.Invoke(stl) != 0)
                            return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172040);
                        return ConstantTable.Get(172044) != 0;
                    }
                    return ConstantTable.Get(172048) != 0;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            /// <summary>
            /// Same decision tree as ResolveStlMode, with keys 172052, 172056 and 172060 in place
            /// of 172028, 172032 and 172036.
            /// </summary>
            internal bool ResolveStlModeThird(StlMesh stl)
            {
                try
                {
                    if (StaticHolder1063.Invoke(stl))
                    {
                        if ((int)StaticHolder0532.Invoke(stl) != 0)
                            return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172052);
                        return ConstantTable.Get(172056) != 0;
                    }
                    return ConstantTable.Get(172060) != 0;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool IsStlLoaded(StlMesh stl)
            {
                try
                {
                    return StaticHolder1063.Invoke(stl);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            /// <summary>
            /// Follows the HasStlKind pattern with key 172064.
            /// </summary>
            internal bool HasStlKindD(StlMesh stl)
            {
                try
                {
                    return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172064);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool HasStlKindE(StlMesh stl)
            {
                try
                {
                    return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172068);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool IsStlReady(StlMesh stl)
            {
                try
                {
                    return StaticHolder1063.Invoke(stl);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool HasStlKindF(StlMesh stl)
            {
                try
                {
                    return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172072);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool HasStlKindG(StlMesh stl)
            {
                try
                {
                    return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172076);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            /// <summary>
            /// LocaleSelector.Call gets the face through a ref to this method's parameter, so the
            /// caller's own variable is never reassigned. The bool from BoundsCalculator.Check is
            /// turned into 1 or 0 and compared with entry 172080. A true check with an entry of 1
            /// gives true, a false check with an entry of 0 also gives true, and any entry other
            /// than 0 or 1 gives false either way.
            /// </summary>
            internal bool HasOctreeFaceFlag(FFaceOctreeLocal face)
            {
                try
                {
                    return (BoundsCalculator.Check(LocaleSelector.Call(ref face)) ? 1 : 0) == ConstantTable.Get(172080);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, face);
                    throw;
                }
            }

            /// <summary>
            /// Returns ArchiveAnchor.Call for the face. MeasureOctreeFaceB through
            /// MeasureOctreeFaceG have the identical body, so all seven give the same float for the
            /// same face. The ref again points at this method's parameter, not at the caller's
            /// variable.
            /// </summary>
            internal float MeasureOctreeFaceA(FFaceOctreeLocal face)
            {
                try
                {
                    return ArchiveAnchor.Call(ref face);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, face);
                    throw;
                }
            }

            internal float MeasureOctreeFaceB(FFaceOctreeLocal face)
            {
                try
                {
                    return ArchiveAnchor.Call(ref face);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, face);
                    throw;
                }
            }

            internal float MeasureOctreeFaceC(FFaceOctreeLocal face)
            {
                try
                {
                    return ArchiveAnchor.Call(ref face);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, face);
                    throw;
                }
            }

            /// <summary>
            /// Delegates to SingletonHolder0425. IsStlPrintable and IsStlExportable call it the
            /// same way, so the three agree for one mesh. IsAttachedObjectValid invokes the same
            /// holder name with an FAttachedObject instead.
            /// </summary>
            internal bool IsStlAttached(StlMesh stl)
            {
                try
                {
                    return SingletonHolder0425.Invoke(stl);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool HasStlKindH(StlMesh stl)
            {
                try
                {
                    return (int)StaticHolder0532.Invoke(stl) == ConstantTable.Get(172084);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            /// <summary>
            /// Returns SingletonHolder0425's answer for the attached object and reports that object
            /// if the call throws.
            /// </summary>
            internal bool IsAttachedObjectValid(FAttachedObject attached)
            {
                try
                {
                    return SingletonHolder0425.Invoke(attached);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, attached);
                    throw;
                }
            }

            /// <summary>
            /// Returns the Type that ObjectTypeResolver gives for the object, unchanged.
            /// </summary>
            internal Type ResolveObjectType(FObject obj)
            {
                try
                {
                    return ObjectTypeResolver.Invoke(obj);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, obj);
                    throw;
                }
            }

            /// <summary>
            /// Enumerable.Count returns how many objects share the group's key. A null group makes
            /// Count throw ArgumentNullException, which is reported with the null group and
            /// rethrown.
            /// </summary>
            internal int CountGroupedObjects(IGrouping<Type, FObject> group)
            {
                try
                {
                    return Enumerable.Count<FObject>(group);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, group);
                    throw;
                }
            }

            /// <summary>
            /// Returns the viewport's ShowAxes value, and ReadToggleFlag has the same body. A null
            /// viewport throws NullReferenceException here, which is reported and rethrown.
            /// </summary>
            internal bool ReadToggleState(ViewportBase viewport)
            {
                try
                {
                    return viewport.ShowAxes;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, viewport);
                    throw;
                }
            }

            internal float MeasureOctreeFaceD(FFaceOctreeLocal face)
            {
                try
                {
                    return ArchiveAnchor.Call(ref face);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, face);
                    throw;
                }
            }

            /// <summary>
            /// Returns the dot's pw value, and ReadDotLocation and ReadDotCoordinates are
            /// identical. Vector3 is a struct, so the caller gets a copy, and changing that copy
            /// does not move the dot.
            /// </summary>
            internal Vector3 ReadDotPosition(FDot dot)
            {
                try
                {
                    return dot.pw;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, dot);
                    throw;
                }
            }

            internal Vector3 ReadDotLocation(FDot dot)
            {
                try
                {
                    return dot.pw;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, dot);
                    throw;
                }
            }

            internal Vector3 ReadDotCoordinates(FDot dot)
            {
                try
                {
                    return dot.pw;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, dot);
                    throw;
                }
            }

            internal float MeasureOctreeFaceE(FFaceOctreeLocal face)
            {
                try
                {
                    return ArchiveAnchor.Call(ref face);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, face);
                    throw;
                }
            }

            internal float MeasureOctreeFaceF(FFaceOctreeLocal face)
            {
                try
                {
                    return ArchiveAnchor.Call(ref face);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, face);
                    throw;
                }
            }

            internal float MeasureOctreeFaceG(FFaceOctreeLocal face)
            {
                try
                {
                    return ArchiveAnchor.Call(ref face);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, face);
                    throw;
                }
            }

            internal bool ReadToggleFlag(ViewportBase viewport)
            {
                try
                {
                    return viewport.ShowAxes;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, viewport);
                    throw;
                }
            }

            /// <summary>
            /// Uses InstanceHolder11911. The four IsAttachedObject methods below all call
            /// StaticHolder1063 instead, so they return the same answer as each other for the same
            /// object.
            /// </summary>
            internal bool IsAttachedObjectAvailable(FAttachedObject attached)
            {
                try
                {
                    return InstanceHolder11911.Invoke(attached);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, attached);
                    throw;
                }
            }

            internal bool IsAttachedObjectVisible(FAttachedObject attached)
            {
                try
                {
                    return StaticHolder1063.Invoke(attached);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, attached);
                    throw;
                }
            }

            internal bool IsAttachedObjectLocked(FAttachedObject attached)
            {
                try
                {
                    return StaticHolder1063.Invoke(attached);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, attached);
                    throw;
                }
            }

            internal bool IsAttachedObjectSelected(FAttachedObject attached)
            {
                try
                {
                    return StaticHolder1063.Invoke(attached);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, attached);
                    throw;
                }
            }

            /// <summary>
            /// Reads Z of the dot's pw, and ReadDotHeight is identical. The result equals
            /// ReadDotPosition(dot).Z; for example, a dot at (3, 4, 7) gives 7.
            /// </summary>
            internal float ReadDotZ(FDot dot)
            {
                try
                {
                    return dot.pw.Z;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, dot);
                    throw;
                }
            }

            internal float ReadDotHeight(FDot dot)
            {
                try
                {
                    return dot.pw.Z;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, dot);
                    throw;
                }
            }

            internal bool IsAttachedObjectPrinted(FAttachedObject attached)
            {
                try
                {
                    return StaticHolder1063.Invoke(attached);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, attached);
                    throw;
                }
            }

            /// <summary>
            /// When SingletonHolder0384 is true, the result comes from HolderPair131 for the same
            /// feature. Otherwise it is whether entry 172088 is non-zero, regardless of the
            /// feature. For example, a false first check with an entry of 0 returns false without
            /// calling HolderPair131.
            /// </summary>
            internal bool IsCriticalFeatureActive(FCriticalFeature feature)
            {
                try
                {
                    if (SingletonHolder0384.Invoke(feature))
                    {
                        return HolderPair131.Invoke(feature);
                    }
                    return ConstantTable.Get(172088) != 0;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, feature);
                    throw;
                }
            }

            /// <summary>
            /// Returns the float SupportModule07 gives for the edge, with no scaling or rounding
            /// applied here.
            /// </summary>
            internal float MeasureCriticalEdge(FCriticalEdge edge)
            {
                try
                {
                    return SupportModule07.Invoke(edge);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, edge);
                    throw;
                }
            }

            /// <summary>
            /// Returns InstanceHolder11712's float for the surface as it comes.
            /// </summary>
            internal float MeasureCriticalSurface(FCriticalSurface surface)
            {
                try
                {
                    return InstanceHolder11712.Invoke(surface);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, surface);
                    throw;
                }
            }

            /// <summary>
            /// Reads the point's enabled member. A null point throws NullReferenceException, which
            /// is reported with the null point and rethrown.
            /// </summary>
            internal bool IsSupportPointEnabled(FSPoint point)
            {
                try
                {
                    return point.enabled;
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, point);
                    throw;
                }
            }

            internal bool IsSupportProfileValid(SupportProfile profile)
            {
                try
                {
                    return InstanceHolder0149.Invoke(profile);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, profile);
                    throw;
                }
            }

            /// <summary>
            /// The string comes straight from JuniperRegistry, and whatever it returns, including
            /// null, is passed through.
            /// </summary>
            internal string ReadSupportProfileName(SupportProfile profile)
            {
                try
                {
                    return JuniperRegistry.Invoke(profile);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, profile);
                    throw;
                }
            }

            internal bool IsStlPrintable(StlMesh stl)
            {
                try
                {
                    return SingletonHolder0425.Invoke(stl);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            internal bool IsStlExportable(StlMesh stl)
            {
                try
                {
                    return SingletonHolder0425.Invoke(stl);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            /// <summary>
            /// Calls GetVolume on the mesh itself, so a null mesh throws NullReferenceException
            /// before any volume is computed. That exception is reported and rethrown.
            /// </summary>
            internal float MeasureStlVolume(StlMesh stl)
            {
                try
                {
                    return stl.GetVolume();
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            /// <summary>
            /// Compares the int form of UpdateManifest's result for the export file with entry
            /// 172116. Only that one key is used, so the method tests against a single value.
            /// </summary>
            internal bool IsExportFileOfKind(MachineExportFile exportFile)
            {
                try
                {
                    return (int)UpdateManifest.Invoke(exportFile) == ConstantTable.Get(172116);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, exportFile);
                    throw;
                }
            }

            internal bool MatchesMachineGuid(Machine machine)
            {
                // currentId is declared outside the try and starts as null. If a failure happens
                // before the conversion finishes, the report carries null; after that it carries
                // the converted value.
                Guid? currentId = default;
                try
                {
                    Guid machineId = ProfileSource.Invoke(machine);
                    currentId = NullableGuidConverter.Invoke(SharedHolder47.Call());
                    // InstanceHolder0712 receives currentId by ref, so it works on this method's
                    // local. GuidComparer.Call decides the result from the machine's Guid and the
                    // Guid derived from that local.
                    return GuidComparer.Call(machineId, InstanceHolder0712.Call(ref currentId));
                }
                catch (Exception e)
                {
                    // ReportHandlerError receives both the machine and currentId, so the report
                    // shows whether the conversion had completed.
                    ErrorReporter.ReportHandlerError(e, this, machine, currentId);
                    throw;
                }
            }

            /// <summary>
            /// Same steps as MatchesMachineGuid, but the profile's Guid comes from Holder883 and
            /// the conversion uses PrintProfileGuidConverter. Both methods start from the same
            /// SharedHolder47.Call() value.
            /// </summary>
            internal bool MatchesPrintProfileGuid(PrintProfile profile)
            {
                Guid? currentId = default;
                try
                {
                    Guid profileId = Holder883.Invoke(profile);
                    currentId = PrintProfileGuidConverter.Invoke(SharedHolder47.Call());
                    return GuidComparer.Call(profileId, InstanceHolder0712.Call(ref currentId));
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportHandlerError(e, this, profile, currentId);
                    throw;
                }
            }

            internal void OnSettingsPanelShown(object sender, EventArgs args)
            {
                // panel is declared outside the try so the catch can report it. If
                // PanelCaster.Cast throws, the report gets a null panel.
                Panel panel = default;
                try
                {
                    panel = PanelCaster.Cast(sender);
                    // The shown handler passes LogWriter2 a bitmap that BitmapFactory builds from
                    // StaticHolder1313.Call() and entry 172120. OnSettingsPanelHidden passes
                    // StaticHolder1313.Call() directly instead.
                    LogWriter2.Invoke(panel, BitmapFactory.Create(StaticHolder1313.Call(), ConstantTable.Get(172120)));
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportEventError(e, this, sender, args, panel);
                    throw;
                }
            }

            internal void OnSettingsPanelHidden(object sender, EventArgs args)
            {
                Panel panel = default;
                try
                {
                    panel = PanelCaster.Cast(sender);
                    // Unlike the shown handler, no BitmapFactory step happens here; the panel gets
                    // the StaticHolder1313.Call() result as it is.
                    LogWriter2.Invoke(panel, StaticHolder1313.Call());
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportEventError(e, this, sender, args, panel);
                    throw;
                }
            }

            internal bool IsStlMarked(StlMesh stl)
            {
                try
                {
                    return StaticHolder1063.Invoke(stl);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, stl);
                    throw;
                }
            }

            /// <summary>
            /// ReadMachineLabel has the same body, so both return the same string from
            /// ServiceHolder122 for one machine.
            /// </summary>
            internal string ReadMachineName(Machine machine)
            {
                try
                {
                    return ServiceHolder122.Invoke(machine);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, machine);
                    throw;
                }
            }

            internal string ReadMachineLabel(Machine machine)
            {
                try
                {
                    return ServiceHolder122.Invoke(machine);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, machine);
                    throw;
                }
            }

            /// <summary>
            /// ReadPrintProfileLabel has the same body, so both return PathFinder's string for the
            /// profile.
            /// </summary>
            internal string ReadPrintProfileName(PrintProfile profile)
            {
                try
                {
                    return PathFinder.Invoke(profile);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, profile);
                    throw;
                }
            }

            internal string ReadPrintProfileLabel(PrintProfile profile)
            {
                try
                {
                    return PathFinder.Invoke(profile);
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportSetError(e, this, profile);
                    throw;
                }
            }

            internal void OnConfirmDialogRequested(object sender, EventArgs args)
            {
                try
                {
                    // The resource string for key 152492 is passed to DialogResultResolver.Call.
                    // The returned DialogResult is kept in a local, and the handler returns
                    // nothing to its caller.
                    DialogResult ret_val = DialogResultResolver.Call(ResourceKeys.GetString(152492));
                }
                catch (Exception e)
                {
                    // The report includes sender and args but no local, because the only local is
                    // assigned as the last step of the try.
                    ErrorReporter.ReportHandlerError(e, this, sender, args);
                    throw;
                }
            }

            internal void ShowErrorMessage()
            {
                try
                {
                    // Passes entry 172124 to BirchRegistry.Call. Since the method takes no
                    // arguments, a failure reports only this instance through ReportGetError.
                    BirchRegistry.Call(ConstantTable.Get(172124));
                }
                catch (Exception e)
                {
                    ErrorReporter.ReportGetError(e, this);
                    throw;
                }
            }
        }
    }
}
