/*
 * Runs support generation for one StlMesh on the form. It returns early unless Config.IsReady, and
 * it shows a message box and stops when a value derived from the mesh's geometry differs from a
 * table constant. Otherwise it reconfigures the tab controls, attaches a SupportProcessor to the
 * mesh and its first geometry, logs and flags every model in CameraState.Models, and points the
 * camera from the bounds of the object returned by SingletonHolder115.Run(). It then starts
 * WorkQueue, polls that object until it clears, joins it, and refreshes combos, panels, list views
 * and export. Locals live outside the try so the catch can report them.
 */
using System;
using System.Windows.Forms;
using OpenTK.Graphics;
using System.Collections.Generic;
using valvivo.objects;
using valvivo.fsettings;

namespace App
{
    public sealed partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The mesh must be non-null because its Supporter is read without a check. Its geometry
        /// sequence must hold at least one element, or Enumerable.First throws
        /// InvalidOperationException.
        /// </summary>
        public void GenerateSupports(valvivo.objects.StlMesh mesh)
        {
            // All of these start at default so that the catch block can store them at any point of
            // failure; a local not yet reached is reported as a zero vector or null.
            OpenTK.Vector3 center = default;
            System.Tuple<OpenTK.Vector3, OpenTK.Vector3> bounds = default;
            OpenTK.Vector3 boundsMin = default, boundsMax = default, size = default, cameraPosition = default;
            valvivo.supporter.SupportProcessor supporter = default;
            System.Collections.IEnumerator firstEnumerator = default;
            System.Windows.Forms.Control firstControl = default;
            System.IDisposable disposable = default;
            System.Collections.IEnumerator secondEnumerator = default;
            System.Windows.Forms.Control secondControl = default;
            System.Collections.Generic.List<valvivo.objects.StlMesh>.Enumerator meshEnumerator = default;
            valvivo.objects.FObject obj = default;
            try
            {
                // This check comes before PrepareGeneration, so a call while not ready changes
                // nothing on the form.
                if (!Config.IsReady)
                {
                    return;
                }
                PrepareGeneration();
                // On a mismatch the method returns before SetProgressState, so no tab, control or
                // progress state is touched.
                if (InstanceHolder066.Invoke(SingletonHolder0954.Invoke(mesh)) != ConstantTable.GetInt(14200))
                {
                    // The buttons and icon are table integers cast to MessageBoxButtons and
                    // MessageBoxIcon; such a cast does not itself reject a value outside the enum.
                    System.Windows.Forms.DialogResult dialogResult = SingletonHolder127.Run(
                        MessageTextHolder.Run(),
                        InstanceHolder0844.Run(), 
                        (System.Windows.Forms.MessageBoxButtons)ConstantTable.GetInt(14204),
                        (System.Windows.Forms.MessageBoxIcon)ConstantTable.GetInt(14208)
                        );
                    return;
                }

                SetProgressState(InstanceHolder0087.Run());

                // The control keyed by CharLookup.Get(3060) is touched only when this lookup
                // reports it present. The control keyed by 2229 is used below without such a
                // guard.
                if (SharedHolder008.Invoke(Resources.Invoke(MainTabs), CharLookup.Get(3060)))
                {
                    StaticHolder1233.Invoke(ControlFinder.Invoke(Resources.Invoke(MainTabs), CharLookup.Get(3060)), ConstantTable.GetInt(14212) != 0);
                }

                StaticHolder1233.Invoke(ControlFinder.Invoke(Resources.Invoke(MainTabs), CharLookup.Get(2229)), ConstantTable.GetInt(14216) != 0);
                StaticHolder0202.Invoke(MainTabs, ControlFinder.Invoke(Resources.Invoke(MainTabs), CharLookup.Get(2229)));

                if (SharedHolder008.Invoke(Resources.Invoke(MainTabs), CharLookup.Get(3060)))
                {
                    // Holder423 yields a collection of the found control's children and
                    // StaticHolder31 its enumerator. Each item is cast through ControlCaster and
                    // given the same table boolean.
                    firstEnumerator = StaticHolder31.Invoke(Holder423.Invoke(ControlFinder.Invoke(Resources.Invoke(MainTabs), CharLookup.Get(3060))));
                    try
                    {
                        while (InstanceHolder0089.Invoke(firstEnumerator))
                        {
                            firstControl = ControlCaster.Cast(SingletonHolder037.Invoke(firstEnumerator));
                            StaticHolder1233.Invoke(firstControl, ConstantTable.GetInt(14220) != 0);
                        }
                    }
                    finally
                    {
                        // As in a foreach, the enumerator is disposed only when it implements
                        // IDisposable, and this happens whether the loop ends normally or throws.
                        disposable = DisposableAsCaster.Cast(firstEnumerator);
                        if (disposable != null)
                        {
                            StaticHolder082.Invoke(disposable);
                        }

                    }
                }
                secondEnumerator = StaticHolder31.Invoke(Holder423.Invoke(ControlFinder.Invoke(Resources.Invoke(MainTabs), CharLookup.Get(2229))));
                try
                {
                    while (InstanceHolder0089.Invoke(secondEnumerator))
                    {
                        secondControl = ControlCaster.Cast(SingletonHolder037.Invoke(secondEnumerator));
                        StaticHolder1233.Invoke(secondControl, ConstantTable.GetInt(14224) != 0);
                    }
                }
                finally
                {
                    // The shared disposable local is overwritten here, so an error report after
                    // this point holds the second enumerator's cast, not the first.
                    disposable = DisposableAsCaster.Cast(secondEnumerator);
                    if (disposable != null)
                    {
                        StaticHolder082.Invoke(disposable);
                    }
                }

                // The supporter is created once and then reused by later calls on the same mesh,
                // so whatever state it holds carries over between runs.
                if (mesh.Supporter == null)
                {
                    mesh.Supporter = StaticHolder1224.Run(mesh);
                }
                // Only the first geometry of the mesh receives the supporter; any further
                // geometries keep whatever Supporter they had.
                System.Linq.Enumerable.First<valvivo.fgeometry.FGeometry>(SingletonHolder0954.Invoke(mesh)).Supporter = mesh.Supporter;

                // objectLog is reassigned before the loop, so every model's entry below is written
                // into the value just returned.
                objectLog = InstanceHolder0857.Run();
                // List<T>.Enumerator is a struct, so it is advanced and read by ref. Working on a
                // copy would never move the original, and changing the list during the loop makes
                // the enumerator throw InvalidOperationException.
                meshEnumerator = InstanceHolder0453.Invoke(CameraState.Models);
                try
                {
                    while (InstanceHolder070.Run(ref meshEnumerator))
                    {
                        obj = InstanceHolder046.Run(ref meshEnumerator);
                        Harbor.Invoke(objectLog, StaticHolder93.Invoke(obj), SingletonHolder0425.Invoke(obj));
                        FlagSetter.Invoke(obj, ConstantTable.GetInt(14228) != 0);
                    }
                }
                finally
                {
                    meshEnumerator.Dispose();
                }

                // VertexTable runs after every model is flagged and before the object returned by
                // SingletonHolder115.Run() gets its own flag.
                VertexTable.Run(mesh);
                FlagSetter.Invoke(SingletonHolder115.Run(), ConstantTable.GetInt(14232) != 0);

                // The view mode is a table integer cast to CameraState.ViewKind. It is set even
                // when the camera update below is skipped.
                CameraState.ViewMode = (
                    CameraState.ViewKind
                    )(ConstantTable.GetInt(14236)
                    );

                System.Tuple<float, float, float, float> viewport = CameraState.GetViewport();

                // The center and the bounds tuple come from the same object. boundsMin and
                // boundsMax are pulled out of the tuple, size is computed from them, and
                // cameraPosition combines the center with size scaled by a table float.
                center = SingletonHolder115.Run()
                    .GetCenterOfMass();
                bounds = SingletonHolder115.Run().GetBounds(ConstantTable.GetInt(14240) != 0, ConstantTable.GetInt(14244) != 0);
                boundsMin = RotationApplier.Invoke(bounds);
                boundsMax = InstanceHolder1245.Invoke(bounds);
                size = StaticHolder123.Run(boundsMax, boundsMin);
                cameraPosition = SharedHolder1272.Run(center, Vector3Scaler.Run(ConstantTable.GetFloat(14248), size));

                // When this check fails the camera keeps its previous position and target, though
                // the view mode has already changed.
                if (InstanceHolder0645.Invoke(SharedHolder47.Run()))
                {
                    UpdateCamera(
                        new System.Nullable<OpenTK.Vector3>(cameraPosition), 
                        new System.Nullable<OpenTK.Vector3>(center), 
                        ConstantTable.GetInt(14252) != 0
                        );
                }

                // In the shown code this local is read only by the error report in the catch
                // block.
                supporter = mesh.Supporter;
                // Each of the 43 setting controls takes its boolean from consecutive table keys
                // 14256 through 14424, four apart. A control added here needs the next key in that
                // sequence.
                SingletonHolder1183.Invoke(settingControl01, ConstantTable.GetInt(14256) != 0);
                SingletonHolder1183.Invoke(settingControl02, ConstantTable.GetInt(14260) != 0);
                SingletonHolder1183.Invoke(settingControl03, ConstantTable.GetInt(14264) != 0);
                SingletonHolder1183.Invoke(settingControl04, ConstantTable.GetInt(14268) != 0);
                SingletonHolder1183.Invoke(settingControl05, ConstantTable.GetInt(14272) != 0);
                SingletonHolder1183.Invoke(settingControl06, ConstantTable.GetInt(14276) != 0);
                SingletonHolder1183.Invoke(settingControl07, ConstantTable.GetInt(14280) != 0);
                SingletonHolder1183.Invoke(settingControl08, ConstantTable.GetInt(14284) != 0);
                SingletonHolder1183.Invoke(settingControl09, ConstantTable.GetInt(14288) != 0);
                SingletonHolder1183.Invoke(settingControl10, ConstantTable.GetInt(14292) != 0);
                SingletonHolder1183.Invoke(settingControl11, ConstantTable.GetInt(14296) != 0);
                SingletonHolder1183.Invoke(settingControl12, ConstantTable.GetInt(14300) != 0);
                SingletonHolder1183.Invoke(settingControl13, ConstantTable.GetInt(14304) != 0);
                SingletonHolder1183.Invoke(settingControl14, ConstantTable.GetInt(14308) != 0);
                SingletonHolder1183.Invoke(settingControl15, ConstantTable.GetInt(14312) != 0);
                SingletonHolder1183.Invoke(settingControl16, ConstantTable.GetInt(14316) != 0);
                SingletonHolder1183.Invoke(settingControl17, ConstantTable.GetInt(14320) != 0);
                SingletonHolder1183.Invoke(settingControl18, ConstantTable.GetInt(14324) != 0);
                SingletonHolder1183.Invoke(settingControl19, ConstantTable.GetInt(14328) != 0);
                SingletonHolder1183.Invoke(settingControl20, ConstantTable.GetInt(14332) != 0);
                SingletonHolder1183.Invoke(settingControl21, ConstantTable.GetInt(14336) != 0);
                SingletonHolder1183.Invoke(settingControl22, ConstantTable.GetInt(14340) != 0);
                SingletonHolder1183.Invoke(settingControl23, ConstantTable.GetInt(14344) != 0);
                SingletonHolder1183.Invoke(settingControl24, ConstantTable.GetInt(14348) != 0);
                SingletonHolder1183.Invoke(settingControl25, ConstantTable.GetInt(14352) != 0);
                SingletonHolder1183.Invoke(settingControl26, ConstantTable.GetInt(14356) != 0);
                SingletonHolder1183.Invoke(settingControl27, ConstantTable.GetInt(14360) != 0);
                SingletonHolder1183.Invoke(settingControl28, ConstantTable.GetInt(14364) != 0);
                SingletonHolder1183.Invoke(settingControl29, ConstantTable.GetInt(14368) != 0);
                SingletonHolder1183.Invoke(settingControl30, ConstantTable.GetInt(14372) != 0);
                SingletonHolder1183.Invoke(settingControl31, ConstantTable.GetInt(14376) != 0);
                SingletonHolder1183.Invoke(settingControl32, ConstantTable.GetInt(14380) != 0);
                SingletonHolder1183.Invoke(settingControl33, ConstantTable.GetInt(14384) != 0);
                SingletonHolder1183.Invoke(settingControl34, ConstantTable.GetInt(14388) != 0);
                SingletonHolder1183.Invoke(settingControl35, ConstantTable.GetInt(14392) != 0);
                SingletonHolder1183.Invoke(settingControl36, ConstantTable.GetInt(14396) != 0);
                SingletonHolder1183.Invoke(settingControl37, ConstantTable.GetInt(14400) != 0);
                SingletonHolder1183.Invoke(settingControl38, ConstantTable.GetInt(14404) != 0);
                SingletonHolder1183.Invoke(settingControl39, ConstantTable.GetInt(14408) != 0);
                SingletonHolder1183.Invoke(settingControl40, ConstantTable.GetInt(14412) != 0);
                SingletonHolder1183.Invoke(settingControl41, ConstantTable.GetInt(14416) != 0);
                SingletonHolder1183.Invoke(settingControl42, ConstantTable.GetInt(14420) != 0);
                SingletonHolder1183.Invoke(settingControl43, ConstantTable.GetInt(14424) != 0);
                // The queue starts only after every setting control has been updated. The loop
                // below then waits on the object returned by SingletonHolder115.Run().
                WorkQueue.Start();

                // This busy-waits until the pending check on the object reports false. Errors do
                // not clear on their own, so they do not hold the wait open. If the check never
                // clears, this method never returns and the UI thread stays blocked.
                while (Sentinel088.Invoke(SingletonHolder115.Run()))
                {
                    // Each pass writes a debug line and calls BirchRegistry.Run with a table
                    // integer before checking again.
                    DebugLogger.Write(CharLookup.Get(3109));
                    BirchRegistry.Run(ConstantTable.GetInt(14428));
                }

                // Join is reached only after the polling loop has seen the check turn false.
                SingletonHolder115.Run().Join();

                // The three combos are bound to their enum types before ApplySupportProfile runs
                // with the active profile.
                BitmapFactory.BindEnum<valvivo.fsettings.SupportStructureType>(structureTypeCombo);
                BitmapFactory.BindEnum<valvivo.fsettings.PointSampling>(samplingCombo);
                BitmapFactory.BindEnum<valvivo.fsettings.PointPlacement>(placementCombo);

                ApplySupportProfile(
                    StaticHolder0363.ActiveSupportProfile
                    );

                StaticHolder1233.Invoke(detailPanel, ConstantTable.GetInt(14432) != 0);
                StaticHolder1233.Invoke(summaryPanel, ConstantTable.GetInt(14436) != 0);

                ValueBinder.Invoke(rateIndicator, ConstantTable.GetInt(14440) != 0);
                ValueBinder.Invoke(stepIndicator, ConstantTable.GetInt(14444) != 0);
                ValueBinder.Invoke(totalIndicator, ConstantTable.GetInt(14448) != 0);

                StaticHolder1233.Invoke(stepPanel, ConstantTable.GetInt(14452) != 0);
                // Both labels take their boolean from totalIndicator rather than from the table,
                // so they follow whatever ValueBinder just set on it.
                StaticHolder1233.Invoke(statusLabel, SharedHolder1252.Invoke(totalIndicator));
                StaticHolder1233.Invoke(titleLabel, SharedHolder1252.Invoke(totalIndicator));
                StaticHolder1233.Invoke(renderView, ConstantTable.GetInt(14456) != 0);

                StaticHolder1233.Invoke(exportButton, ConstantTable.GetInt(14460) != 0);
                StaticHolder1233.Invoke(runButton, ConstantTable.GetInt(14464) != 0);
                StaticHolder1233.Invoke(actionButton, ConstantTable.GetInt(14468) != 0);

                // RefreshView takes two table booleans and ConstantTable.StatusText, and
                // AfterRender follows it directly.
                RefreshView(
                    ConstantTable.GetInt(14472) != 0, 
                    ConstantTable.GetInt(14476) != 0, 
                    ConstantTable.StatusText
                    );
                AfterRender();

                // Each list view receives the result of its own InstanceHolder0306.Run() call, not
                // one shared value.
                StaticHolder1203.Invoke(
                    supportListView, 
                    InstanceHolder0306.Run()
                    );

                StaticHolder1203.Invoke(
                    pointListView, 
                    InstanceHolder0306.Run()
                    );

                ConfigureControls();

                // Export runs only when this check passes, and its argument comes from the same
                // SharedHolder47.Run() source.
                if (StaticHolder1014.Invoke(SharedHolder47.Run()))
                {
                    ExportResult(
                        StaticHolder097.Invoke(SharedHolder47.Run())
                        );
                }

                // These two calls are reached only when every step before them succeeds. The early
                // returns and the catch path skip them.
                SetProgressState(Ambrosia.Run());
                SetBusy(ConstantTable.GetInt(14480) != 0);
            }
            catch (System.Exception ex)
            {
                // The array length and every slot index come from the table. Value-type locals
                // such as the vectors and the list enumerator are boxed as copies at their current
                // values. The bare throw that follows keeps the original exception and stack
                // trace.
                object[] state = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(14484));
                state[ConstantTable.GetInt(14488)] = this;
                state[ConstantTable.GetInt(14492)] = mesh;
                state[ConstantTable.GetInt(14496)] = center;
                state[ConstantTable.GetInt(14500)] = bounds;
                state[ConstantTable.GetInt(14504)] = boundsMin;
                state[ConstantTable.GetInt(14508)] = boundsMax;
                state[ConstantTable.GetInt(14512)] = size;
                state[ConstantTable.GetInt(14516)] = cameraPosition;
                state[ConstantTable.GetInt(14520)] = supporter;
                state[ConstantTable.GetInt(14524)] = firstEnumerator;
                state[ConstantTable.GetInt(14528)] = firstControl;
                state[ConstantTable.GetInt(14532)] = disposable;
                state[ConstantTable.GetInt(14536)] = secondEnumerator;
                state[ConstantTable.GetInt(14540)] = secondControl;
                state[ConstantTable.GetInt(14544)] = meshEnumerator;
                state[ConstantTable.GetInt(14548)] = obj;
                ErrorReporter.Report(ex, state);
                throw;
            }
        }
    }
}
