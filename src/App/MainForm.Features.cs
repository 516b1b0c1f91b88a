/*
 * Summarizes the support model's critical features into resultLabel and sets runButton and
 * exportButton, and refreshes or regenerates those features. RefreshFeatures walks a snapshot of
 * the features and updates the support points of each one that passes HolderPair131. It then calls
 * UpdateFeatureCounts and RedrawView. ApplyThresholdToFeatures reads thresholdInput, applies the
 * value to each passing edge or surface feature, and calls GenerateSupports on it. OnRunClick only
 * delegates to RefreshFeatures. Every method reports a failure through ErrorReporter together with
 * its locals, then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using valvivo.fsettings;
using valvivo.supporter;



namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Returns early, with buttons and label untouched, when SupportModel is null. Otherwise it
        /// counts features under IsCriticalFeatureActive. If that count exceeds a ConstantTable
        /// value, it sets both buttons, gathers counts, measure sums and per-point match totals,
        /// and builds the label text in three stages. In any other case it sets both buttons from
        /// other ConstantTable values and shows QuillToken.Call().
        /// </summary>
        public void UpdateFeatureCounts()
        {
            // The locals are declared before the try so the catch block can pass them to
            // ErrorReporter. Values still at their default show how far the method got before the
            // failure.
            int num = default(int);
            int num2 = default(int);
            int num3 = default(int);
            float num4 = default(float);
            float num5 = default(float);
            int num6 = default(int);
            int num7 = default(int);
            string text = default(string);
            IEnumerator<FSPoint> enumerator = default(IEnumerator<FSPoint>);
            FSPoint current = default(FSPoint);
            IEnumerator<FCriticalFeature> enumerator2 = default(IEnumerator<FCriticalFeature>);
            FCriticalFeature current2 = default(FCriticalFeature);
            IEnumerator<FCriticalFeature> enumerator3 = default(IEnumerator<FCriticalFeature>);
            FCriticalFeature current3 = default(FCriticalFeature);
            try
            {
                if (SingletonHolder115.Call().SupportModel == null)
                {
                    return;
                }
                // Each query calls InstanceHolder0098 on the model afresh, so every count and sum
                // reads the feature collection as it is at that moment.
                num = System.Linq.Enumerable.Count(System.Linq.Enumerable.Where<FCriticalFeature>(InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportModel), DelegateCache.SelectionPredicates.IsCriticalFeatureActive));
                if (num > ConstantTable.GetInt(14580))
                {
                    StaticHolder1233.Invoke(runButton, ConstantTable.GetInt(14584) != 0);
                    StaticHolder1233.Invoke(exportButton, ConstantTable.GetInt(14588) != 0);
                    // num3 and num2 count features under CountsAsEdge and CountsAsSurface. These
                    // predicates are separate from IsCriticalEdge and IsCriticalSurface, which
                    // select the features whose measures are summed.
                    num3 = System.Linq.Enumerable.Count(System.Linq.Enumerable.Where<FCriticalFeature>(InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportModel), DelegateCache.SelectionPredicates.CountsAsEdge));
                    num2 = System.Linq.Enumerable.Count(System.Linq.Enumerable.Where<FCriticalFeature>(InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportModel), DelegateCache.SelectionPredicates.CountsAsSurface));
                    // Cast throws InvalidCastException if any feature passing IsCriticalEdge is
                    // not an FCriticalEdge. A filter that matches nothing gives a sum of 0.
                    num4 = System.Linq.Enumerable.Sum<FCriticalEdge>(System.Linq.Enumerable.Cast<FCriticalEdge>(System.Linq.Enumerable.Where<FCriticalFeature>(InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportModel), DelegateCache.SelectionPredicates.IsCriticalEdge)), DelegateCache.SelectionPredicates.MeasureCriticalEdge);
                    num5 = System.Linq.Enumerable.Sum<FCriticalSurface>(System.Linq.Enumerable.Cast<FCriticalSurface>(System.Linq.Enumerable.Where<FCriticalFeature>(InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportModel), DelegateCache.SelectionPredicates.IsCriticalSurface)), DelegateCache.SelectionPredicates.MeasureCriticalSurface);
                    // num6 and num7 start from ConstantTable values and grow by a fixed increment
                    // for every match found in the nested scan below.
                    num6 = ConstantTable.GetInt(14592);
                    num7 = ConstantTable.GetInt(14596);
                    // For each enabled support point, every edge target and then every surface
                    // target is scanned for a feature whose id equals the point's
                    // critical_feature_id under GuidComparer. Take three enabled points where two
                    // reference the same edge target: num6 grows by two increments. If two
                    // features shared that id, it would grow by four. The work is points times
                    // features.
                    enumerator = InstanceHolder0072.Invoke(System.Linq.Enumerable.Where<FSPoint>(SingletonHolder1165.Invoke(SingletonHolder115.Call().SupportModel), DelegateCache.SelectionPredicates.IsSupportPointEnabled));
                    try
                    {
                        while (InstanceHolder0089.Invoke(enumerator))
                        {
                            current = Sentinel119.Invoke(enumerator);
                            // A fresh filtered enumerator is created for each point, because an
                            // enumerator cannot be rewound once it has been consumed.
                            enumerator2 = FeatureEnumeratorGetter.Invoke(System.Linq.Enumerable.Where<FCriticalFeature>(InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportModel), DelegateCache.SelectionPredicates.IsEdgeSupportTarget));
                            try
                            {
                                while (InstanceHolder0089.Invoke(enumerator2))
                                {
                                    current2 = SingletonHolder0985.Invoke(enumerator2);
                                    if (GuidComparer.Call(StaticHolder0123.Invoke(current2), current.critical_feature_id))
                                    {
                                        num6 += ConstantTable.GetInt(14600);
                                    }
                                }
                            }
                            finally
                            {
                                if (enumerator2 != null)
                                {
                                    StaticHolder082.Invoke(enumerator2);
                                }
                            }
                            // The surface scan repeats the edge scan with IsSurfaceSupportTarget.
                            // It adds to num7, not num6.
                            enumerator3 = FeatureEnumeratorGetter.Invoke(System.Linq.Enumerable.Where<FCriticalFeature>(InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportModel), DelegateCache.SelectionPredicates.IsSurfaceSupportTarget));
                            try
                            {
                                while (InstanceHolder0089.Invoke(enumerator3))
                                {
                                    current3 = SingletonHolder0985.Invoke(enumerator3);
                                    if (GuidComparer.Call(StaticHolder0123.Invoke(current3), current.critical_feature_id))
                                    {
                                        num7 += ConstantTable.GetInt(14604);
                                    }
                                }
                            }
                            finally
                            {
                                if (enumerator3 != null)
                                {
                                    StaticHolder082.Invoke(enumerator3);
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Disposes the outer enumerator even if an inner scan throws. The null
                        // check covers a failure before it was assigned.
                        if (enumerator != null)
                        {
                            StaticHolder082.Invoke(enumerator);
                        }
                    }
                    // Each LoggerBox.Call result is stored as text and then placed in the next
                    // array, so the three calls build one growing string. The second stage uses
                    // num2, num7 and num5, and the third uses num3, num6 and num4. Each stage also
                    // mixes in resource strings and helper values.
                    object[] array = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(14608));
                    array[ConstantTable.GetInt(14612)] = num;
                    array[ConstantTable.GetInt(14616)] = ResourceKeys.GetString(1744);
                    array[ConstantTable.GetInt(14620)] = SingletonHolder1083.Call();
                    array[ConstantTable.GetInt(14624)] = InstanceHolder1212.Call();
                    text = LoggerBox.Call(array);
                    object[] array2 = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(14628));
                    array2[ConstantTable.GetInt(14632)] = text;
                    array2[ConstantTable.GetInt(14636)] = num2;
                    array2[ConstantTable.GetInt(14640)] = ResourceKeys.GetString(1744);
                    array2[ConstantTable.GetInt(14644)] = InstanceHolder0864.Call();
                    array2[ConstantTable.GetInt(14648)] = ResourceKeys.GetString(1264);
                    array2[ConstantTable.GetInt(14652)] = num7;
                    array2[ConstantTable.GetInt(14656)] = ResourceKeys.GetString(1744);
                    array2[ConstantTable.GetInt(14660)] = SupportModule130.Call();
                    array2[ConstantTable.GetInt(14664)] = ResourceKeys.GetString(3132);
                    // FloatFormatter takes the sum by reference, so num5 has to be a local
                    // variable rather than an expression. It formats the sum with the format
                    // string ResourceKeys.GetString(3139).
                    array2[ConstantTable.GetInt(14668)] = FloatFormatter.Call(ref num5, ResourceKeys.GetString(3139));
                    array2[ConstantTable.GetInt(14672)] = ResourceKeys.GetString(3144);
                    array2[ConstantTable.GetInt(14676)] = InstanceHolder1212.Call();
                    text = LoggerBox.Call(array2);
                    object[] array3 = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(14680));
                    array3[ConstantTable.GetInt(14684)] = text;
                    array3[ConstantTable.GetInt(14688)] = num3;
                    array3[ConstantTable.GetInt(14692)] = ResourceKeys.GetString(1744);
                    array3[ConstantTable.GetInt(14696)] = Sentinel076.Call();
                    array3[ConstantTable.GetInt(14700)] = ResourceKeys.GetString(3157);
                    array3[ConstantTable.GetInt(14704)] = num6;
                    array3[ConstantTable.GetInt(14708)] = ResourceKeys.GetString(1744);
                    array3[ConstantTable.GetInt(14712)] = SupportModule130.Call();
                    array3[ConstantTable.GetInt(14716)] = ResourceKeys.GetString(3132);
                    array3[ConstantTable.GetInt(14720)] = FloatFormatter.Call(ref num4, ResourceKeys.GetString(3139));
                    array3[ConstantTable.GetInt(14724)] = ResourceKeys.GetString(3164);
                    array3[ConstantTable.GetInt(14728)] = InstanceHolder1212.Call();
                    text = LoggerBox.Call(array3);
                    // The label receives the accumulated text. The return skips the button
                    // settings that follow, which belong only to the below-threshold path.
                    InstanceHolder0877.Invoke(resultLabel, text);
                    return;
                }
                // This path is reached when the active count is not above the threshold. The
                // buttons get their states from separate ConstantTable entries.
                StaticHolder1233.Invoke(runButton, ConstantTable.GetInt(14732) != 0);
                StaticHolder1233.Invoke(exportButton, ConstantTable.GetInt(14736) != 0);
                InstanceHolder0877.Invoke(resultLabel, QuillToken.Call());
            }
            catch (Exception any)
            {
                // Every local, plus this, is packed into the array and reported. The bare throw
                // then rethrows the exception with its original stack trace.
                object[] array4 = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(14740));
                array4[ConstantTable.GetInt(14744)] = this;
                array4[ConstantTable.GetInt(14748)] = num;
                array4[ConstantTable.GetInt(14752)] = num3;
                array4[ConstantTable.GetInt(14756)] = num2;
                array4[ConstantTable.GetInt(14760)] = num4;
                array4[ConstantTable.GetInt(14764)] = num5;
                array4[ConstantTable.GetInt(14768)] = num6;
                array4[ConstantTable.GetInt(14772)] = num7;
                array4[ConstantTable.GetInt(14776)] = text;
                array4[ConstantTable.GetInt(14780)] = enumerator;
                array4[ConstantTable.GetInt(14784)] = current;
                array4[ConstantTable.GetInt(14788)] = enumerator2;
                array4[ConstantTable.GetInt(14792)] = current2;
                array4[ConstantTable.GetInt(14796)] = enumerator3;
                array4[ConstantTable.GetInt(14800)] = current3;
                ErrorReporter.ReportWithLocals(any, array4);
                throw;
            }
        }


        /// <summary>
        /// Any exception is reported with sender and event args, then rethrown to the WinForms
        /// event loop.
        /// </summary>
        private void OnRunClick(object sender, System.EventArgs e)
        {
            try
            {
                RefreshFeatures();
            }
            catch (Exception or)
            {
                ErrorReporter.ReportHandlerError(or, this, sender, e);
                throw;
            }
        }
        

        /// <summary>
        /// Converts thresholdInput's value to float once, then applies it to every feature passing
        /// HolderPair131. A conversion failure stops the method before any feature is changed.
        /// RedrawView runs only when the whole loop finishes.
        /// </summary>
        private void ApplyThresholdToFeatures(object sender, System.EventArgs e)
        {
            float num = default(float);
            List<FCriticalFeature>.Enumerator enumerator = default(List<FCriticalFeature>.Enumerator);
            FCriticalFeature current = default(FCriticalFeature);
            FCriticalEdge cf = default(FCriticalEdge);
            FCriticalSurface fs = default(FCriticalSurface);
            try
            {
                num = (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(thresholdInput));
                // ToList enumerates a copy. Changes that GenerateSupports makes to the model's
                // feature collection therefore cannot invalidate this loop.
                enumerator = InstanceHolder1247.Invoke(System.Linq.Enumerable.ToList(InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportModel)));
                try
                {
                    // List<T>.Enumerator is a struct, so Galangal and SupportModule28 take it by
                    // ref. Passing it by value would advance only a copy, and the loop would never
                    // progress.
                    while (Galangal.Call(ref enumerator))
                    {
                        current = SupportModule28.Call(ref enumerator);
                        if (HolderPair131.Invoke(current))
                        {
                            // Support points are refreshed from the model before any regeneration,
                            // so GenerateSupports works from the current points.
                            current.UpdateSupportPoints(SingletonHolder1165.Invoke(SingletonHolder115.Call().SupportModel));
                            // The edge check and the surface check are independent ifs, not
                            // else-if. A feature passing both would be processed twice.
                            if (FCriticalEdgeSafeCaster.AsOrNull(current) != null)
                            {
                                cf = CriticalEdgeCaster.ToCriticalEdge(current);
                                SupportModule125.Invoke(cf, num);
                                // First throws InvalidOperationException when SingletonHolder0954
                                // yields no geometry. Only the first geometry is ever used.
                                cf.GenerateSupports(SingletonHolder115.Call().RayIntersector, System.Linq.Enumerable.First<valvivo.fgeometry.FGeometry>(SingletonHolder0954.Invoke(SingletonHolder115.Call())), SingletonHolder1165.Invoke(SingletonHolder115.Call().SupportModel));
                            }
                            if (FCriticalSurfaceSafeCaster.AsOrNull(current) != null)
                            {
                                fs = FCriticalSurfaceCaster.Cast(current);
                                InstanceHolder0473.Invoke(fs, num);
                                // Surfaces also take the sampling mode from samplingCombo, cast to
                                // PointSampling, before generating.
                                SurfaceSamplingSetter.Invoke(fs, (PointSampling)AmberHolder.Invoke(samplingCombo));
                                fs.GenerateSupports(SingletonHolder115.Call().RayIntersector, System.Linq.Enumerable.First<valvivo.fgeometry.FGeometry>(SingletonHolder0954.Invoke(SingletonHolder115.Call())), SingletonHolder1165.Invoke(SingletonHolder115.Call().SupportModel));
                            }
                        }
                    }
                }
                finally
                {
                    // Disposes the same struct that was advanced by ref.
                    enumerator.Dispose();
                }
                RedrawView(ConstantTable.GetInt(14804) != 0);
            }
            catch (Exception or)
            {
                // The report carries the threshold and the loop state. Null cf or fs means no edge
                // or surface had been reached yet.
                ErrorReporter.ReportHandlerWithLocals(or, this, sender, e, num, enumerator, current, cf, fs);
                throw;
            }
        }


        /// <summary>
        /// Updates each passing feature's support points and hands it, with the live feature
        /// collection, to FeatureListHelper. Counts and the label are recomputed only after all
        /// features are handled, and the view is redrawn last.
        /// </summary>
        public void RefreshFeatures()
        {
            List<FCriticalFeature>.Enumerator enumerator = default(List<FCriticalFeature>.Enumerator);
            FCriticalFeature current = default(FCriticalFeature);
            try
            {
                // Iterating a ToList copy keeps the loop valid even though FeatureListHelper
                // receives the live collection.
                enumerator = InstanceHolder1247.Invoke(System.Linq.Enumerable.ToList(InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportModel)));
                try
                {
                    while (Galangal.Call(ref enumerator))
                    {
                        current = SupportModule28.Call(ref enumerator);
                        if (HolderPair131.Invoke(current))
                        {
                            current.UpdateSupportPoints(SingletonHolder1165.Invoke(SingletonHolder115.Call().SupportModel));
                            FeatureListHelper.Invoke(InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportModel), current);
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
                // Called after the loop so the counts reflect every updated feature.
                UpdateFeatureCounts();
                RedrawView(ConstantTable.GetInt(14808) != 0);
            }
            catch (Exception or)
            {
                ErrorReporter.ReportHandlerError(or, this, enumerator, current);
                throw;
            }
        }
    }
}
