/*
 * Uploads an FGeometry's per-draw shader inputs, and computes and caches its surface area and
 * volume. ApplyRenderState looks up each named location in the program whose id SessionStore
 * holds. It passes the geometry's opacity, colour and transform, the BoundsCalculator view,
 * projection, light and clip values, and the highlight state to the matching setter.
 * CalculateSurfaceArea and CalculateVolume walk every face through GetFaceVertexIndex, GetVertex
 * and GetFaceNormal and sum per-triangle terms into stored values. Each sum is rebuilt only while
 * its should_update flag is set, and later calls return the stored result.
 */
#region

using App;
using OpenTK;
using valvivo.code;

#endregion

namespace valvivo.fgeometry {
    public partial class FGeometry {
        #region Renders

        /// <summary>
        /// Most blocks follow one pattern: resolve a location by a ResourceKeys string, then call
        /// the setter only when the location differs from the ConstantTable value paired with that
        /// block, so keys the program does not expose are skipped. Locations are looked up again on
        /// every call rather than cached.
        /// </summary>
        public virtual void ApplyRenderState() {
            int highlight_mode;
            Matrix4 normal_matrix;
            Byte4 highlight_color = default(Byte4);
            int location;

            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119778));
            if (location != ConstantTable.GetInt(151312)) {
                InstanceHolder0936.Invoke(location, InstanceHolder1114.Invoke(this).Opacity);
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119793));
            if (location != ConstantTable.GetInt(151316)) {
                StaticHolder061.Invoke(location, ref InstanceHolder1114.Invoke(this).AmbientColor);
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119650));
            if (location != ConstantTable.GetInt(151320)) {
                // The boolean passed with each matrix comes from a ConstantTable entry compared
                // with zero, not from the geometry.
                SingletonHolder0664.Invoke(location, ConstantTable.GetInt(151324) != 0, ref transform);
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119661));
            if (location != ConstantTable.GetInt(151328)) {
                SingletonHolder0664.Invoke(location, ConstantTable.GetInt(151332) != 0, ref BoundsCalculator.ViewMatrix);
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119676));
            if (location != ConstantTable.GetInt(151336)) {
                SingletonHolder0664.Invoke(location, ConstantTable.GetInt(151340) != 0, ref BoundsCalculator.ProjectionMatrix);
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119691));
            if (location != ConstantTable.GetInt(151344)) {
                // The normal matrix is built from transform_inverse by AuthToken rather than from
                // transform, so it depends on transform_inverse matching the current transform.
                normal_matrix = AuthToken.Invoke(transform_inverse);
                SingletonHolder0664.Invoke(location, ConstantTable.GetInt(151348) != 0, ref normal_matrix);
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119826));
            if (location != ConstantTable.GetInt(151352)) {
                UniformVectorSetter.Invoke(location, BoundsCalculator.LightVector);
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119845));
            if (location != ConstantTable.GetInt(151356)) {
                UniformValueSetter.Invoke(location, InstanceHolder572.Invoke());
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119854));
            if (location != ConstantTable.GetInt(151360)) {
                InstanceHolder0936.Invoke(location, PineMarker.Resolve(StaticHolder21.Invoke()));
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119883));
            if (location != ConstantTable.GetInt(151364)) {
                // Uses the same PineMarker value as the previous block, shifted by a ConstantTable
                // offset.
                InstanceHolder0936.Invoke(location, PineMarker.Resolve(StaticHolder21.Invoke()) + ConstantTable.GetFloat(151368));
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119918));
            if (location != ConstantTable.GetInt(151372)) {
                Holder76.Invoke(location, InstanceHolder0708.Invoke());
            }
            // The mode starts at one constant and is replaced by another when InstanceHolder353
            // returns true for this geometry.
            highlight_mode = ConstantTable.GetInt(151376);
            if (InstanceHolder353.Invoke(this)) {
                highlight_mode = ConstantTable.GetInt(151380);
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119945));
            if (location != ConstantTable.GetInt(151384)) {
                Holder76.Invoke(location, highlight_mode);
            }
            // When either BoundsCalculator flag is set, a flag value and a colour are uploaded.
            // Otherwise only the flag key gets a different constant and no colour is uploaded.
            if (BoundsCalculator.HighlightActive || BoundsCalculator.SelectionActive) {
                Holder76.Invoke(Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119962)), ConstantTable.GetInt(151388));
                // SableCell fills highlight_color from the value chosen for this geometry. Each
                // byte channel is then divided by its own ConstantTable float to form the Vector4.
                SableCell.Invoke(ref highlight_color, InstanceHolder782.Invoke(StaticHolder0403.Invoke(this)));
                UniformVectorSetter.Invoke(Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119987)),
                    new Vector4(highlight_color.R / ConstantTable.GetFloat(151392),
                        highlight_color.G / ConstantTable.GetFloat(151396),
                        highlight_color.B / ConstantTable.GetFloat(151400),
                        highlight_color.A / ConstantTable.GetFloat(151404)));
            } else {
                Holder76.Invoke(Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(119962)), ConstantTable.GetInt(151408));
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(120006));
            if (location != ConstantTable.GetInt(151412)) {
                InstanceHolder0936.Invoke(location, BoundsCalculator.ClipValue);
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(120043));
            if (location != ConstantTable.GetInt(151416)) {
                InstanceHolder0936.Invoke(location, StaticHolder0683.Resolve(StaticHolder21.Invoke()));
            }
            location = Rosemary.Resolve(SessionStore.Invoke().ProgramId, ResourceKeys.GetString(120086));
            if (location != ConstantTable.GetInt(151420)) {
                UniformVectorSetter.Invoke(location, BoundsCalculator.ClipPlane);
            }
        }

        #endregion

        /// <summary>
        /// Returns the cached area while should_update_surface is false. With a null or empty face
        /// array or vertex array it returns 0 and leaves both the flag and the stored value
        /// untouched, so the sum is tried again on the next call.
        /// </summary>
        public virtual float CalculateSurfaceArea()
        {
            if (should_update_surface)
            {
                if (StaticHolder002.Invoke(this) == null)
                {
                    return 0.0f;
                }

                if (FaceArrayMeasure.GetFaceArrayLength(StaticHolder002.Invoke(this)) == 0)
                {
                    return 0.0f;
                }

                if (LinkResolver.Invoke(this) == null)
                {
                    return 0.0f;
                }

                if (Vector3ArrayLengthReader.GetLength(LinkResolver.Invoke(this)) == 0)
                {
                    return 0.0f;
                }

                // The flag is cleared before summing, and the stored total is reset to 0 through
                // ServiceHolder72 so the loop accumulates from scratch.
                should_update_surface = false;
                ServiceHolder72.Invoke(this, 0.0f);
                int i = 0;
                while (i < FaceArrayMeasure.GetFaceArrayLength(StaticHolder002.Invoke(this)))
                {
                    Vector3 point = GetVertex(GetFaceVertexIndex(i, 0));
                    Vector3 point2 = GetVertex(GetFaceVertexIndex(i, 1));
                    Vector3 point3 = GetVertex(GetFaceVertexIndex(i, 2));
                    Vector3 normal = GetFaceNormal(i);
                    // A face adds BitmapFactory.TriangleArea of its three vertices only when
                    // Holder81 returns false for each of X, Y and Z of its normal; otherwise it
                    // adds nothing.
                    if (!Holder81.Invoke(normal.X))
                    {
                        if (!Holder81.Invoke(normal.Y))
                        {
                            if (!Holder81.Invoke(normal.Z))
                            {
                                ServiceHolder72.Invoke(this, CursorSlot.Invoke(this) + BitmapFactory.TriangleArea(point, point2, point3, normal));
                            }
                        }
                    }
                    i += 1;
                }
            }

            // Reads the total accumulated through ServiceHolder72: either the sum just computed or
            // the value left by an earlier call.
            return CursorSlot.Invoke(this);
        }


        /// <summary>
        /// Follows the same caching and empty-input rules as CalculateSurfaceArea, using
        /// should_update_volume and the value read by PineRegistry.
        /// </summary>
        public virtual float CalculateVolume()
        {
            if (should_update_volume)
            {
                if (StaticHolder002.Invoke(this) == null)
                {
                    return 0.0f;
                }

                if (FaceArrayMeasure.GetFaceArrayLength(StaticHolder002.Invoke(this)) == 0)
                {
                    return 0.0f;
                }

                if (LinkResolver.Invoke(this) == null)
                {
                    return 0.0f;
                }

                if (Vector3ArrayLengthReader.GetLength(LinkResolver.Invoke(this)) == 0)
                {
                    return 0.0f;
                }

                should_update_volume = false;
                InstanceHolder016.Invoke(this, 0.0f);
                float num = 0.0f;
                float num2 = 0.0f;
                int i = 0;
                while (i < FaceArrayMeasure.GetFaceArrayLength(StaticHolder002.Invoke(this)))
                {
                    Vector3 point = GetVertex(GetFaceVertexIndex(i, 0));
                    Vector3 point2 = GetVertex(GetFaceVertexIndex(i, 1));
                    Vector3 point3 = GetVertex(GetFaceVertexIndex(i, 2));
                    Vector3 normal = GetFaceNormal(i);
                    // num is the dot product of the face normal with the face's first vertex,
                    // which gives the offset of the face plane along the normal. num2 is the face
                    // area.
                    num = normal.X * point.X + normal.Y * point.Y + normal.Z * point.Z;
                    num2 = BitmapFactory.TriangleArea(point, point2, point3, normal);
                    if (!Holder81.Invoke(num2))
                    {
                        if (!Holder81.Invoke(num))
                        {
                            // Each face adds area times offset over three, which is the volume of
                            // the pyramid from the origin to the face when the normal has unit
                            // length. For example, area 2 and offset 3 add 2. A negative offset
                            // gives a negative term, so contributions can cancel. Faces where
                            // Holder81 returns true for the area or the offset are skipped.
                            InstanceHolder016.Invoke(this, PineRegistry.Invoke(this) + num2 * num / 3.0f);
                        }
                    }
                    i += 1;
                }
            }

            // Returns the stored volume: either the sum just computed or the value left by an
            // earlier call.
            return PineRegistry.Invoke(this);
        }
    }
}
