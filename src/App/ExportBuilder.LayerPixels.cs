/*
 * Rasterizes closed contours into a mask with one byte per pixel for export. RenderLayerPixels
 * takes contours passed in directly, while MergeLayerMaximum pulls one layer's contours from each
 * included mesh and folds them into a buffer the caller supplies. Both scale each point by the
 * raster size and the raster_generator surplus settings, fill the polygons in white on a GDI+
 * bitmap, may flip that bitmap, copy the locked pixel data out and keep the per-pixel maximum in
 * the byte buffer. FilterDelegates holds static predicate fields, one of which MergeLayerMaximum
 * fills on first use. On any exception each method hands its arguments and locals to ErrorReporter
 * and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using OpenTK;
using valvivo.code;
using valvivo.fgeometry;
using valvivo.fobject;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
	public sealed partial class ExportBuilder
	{
		/// <summary>
		/// Returns a new array of raster_width*raster_height bytes, so a 100 by 50 raster gives
		/// 5000 bytes. An empty contour list adds nothing to the path, so nothing is filled.
		/// </summary>
		public static byte[] RenderLayerPixels(List< List< Vector2d > > contours, int raster_width, int raster_height)
		{		
			// Every local is declared before the try so the catch block can report its last value.
			Single num = 0;
			Single num2 = default(Single);
			Byte[] result = default(Byte[]);
			Bitmap bitmap = default(Bitmap);
			Byte[] array = default(Byte[]);
			BitmapData bitmapData = default(BitmapData);
			Graphics graphics = default(Graphics);
			GraphicsPath graphicsPath = default(GraphicsPath);
			List< List< Vector2d > >.Enumerator enumerator = default(List< List< Vector2d > >.Enumerator);
			List< Vector2d > list = default(List< Vector2d >);
			PointF[] array2 = default(PointF[]);
			int i = 0;
			int num3 = 0;
			try
			{
				// The raster size is held as Single so the point scaling below is done in floating
				// point.
				num = raster_width;
				num2 = raster_height;
				result = new Byte[ raster_width * raster_height ];
				bitmap = new Bitmap( raster_width, raster_height, (PixelFormat)ConstantTable.GetInt(165744) );
				try
				{
					graphics = Graphics.FromImage(bitmap);
					try
					{
						graphics.SmoothingMode = (SmoothingMode)ConstantTable.GetInt(165748);
						graphics.CompositingQuality = (CompositingQuality)ConstantTable.GetInt(165752);
						// All contours go into this one path and are filled in a single call, so
						// the path's fill mode decides how overlapping or nested contours combine.
						graphicsPath = new GraphicsPath((FillMode)ConstantTable.GetInt(165756));
						enumerator = contours.GetEnumerator();
						try
						{
							while (enumerator.MoveNext())
							{
								list = enumerator.Current;
								array2 = new PointF[list.Count];
								for (i = ConstantTable.GetInt(165760); i < list.Count; i += ConstantTable.GetInt(165772))
								{
									// Each coordinate is divided by its surplus setting, shifted
									// by a table offset and then multiplied by the raster size.
									// For example, x=30 with a surplus of 60 gives 0.5 before the
									// offset is added, and that sum times a width of 200 gives the
									// pixel column.
									array2[i].X = (ConstantTable.GetFloat(165764) + (Single) list[ i ].X / StaticHolder21.GetSettings().raster_generator_x_surplus) * num;
									array2[i].Y = (ConstantTable.GetFloat(165768) + (Single) list[ i ].Y / StaticHolder21.GetSettings().raster_generator_y_surplus) * num2;
								}
								// AddPolygon treats the point array as one closed figure, so a
								// contour does not need to repeat its first point.
								graphicsPath.AddPolygon(array2);
							}
						}
						finally
						{
							enumerator.Dispose();
						}
						// The fill happens only after every contour is in the path.
						graphics.FillPath(Brushes.White, graphicsPath);
					}
					finally
					{
						if (graphics != null)
						{
							graphics.Dispose();
						}
					}
					// The flips run after the Graphics object is disposed, so they act on the
					// finished drawing. Here they apply only while raster_oversampling is set, and
					// the y flip runs when raster_flip_y is false.
					if (StaticHolder21.GetSettings().raster_oversampling)
					{
						if (StaticHolder21.GetSettings().raster_flip_x)
						{
							bitmap.RotateFlip((RotateFlipType)ConstantTable.GetInt(165776));
						}
						if (!StaticHolder21.GetSettings().raster_flip_y)
						{
							bitmap.RotateFlip((RotateFlipType)ConstantTable.GetInt(165780));
						}
					}
					// The buffer is raster_width*raster_height times a per-pixel factor from the
					// table, and it must be at least as long as the Marshal.Copy count below.
					array = new Byte[ raster_width * raster_height * ConstantTable.GetInt(165784) ];
					bitmapData = bitmap.LockBits(new Rectangle( ConstantTable.GetInt(165788), ConstantTable.GetInt(165792), raster_width, raster_height ), (ImageLockMode)ConstantTable.GetInt(165796), (PixelFormat)ConstantTable.GetInt(165800));
					// Raw pixel bytes are copied from the locked bitmap memory into the managed
					// array, and the bitmap is unlocked before the array is read.
					Marshal.Copy(bitmapData.Scan0, array, ConstantTable.GetInt(165804), ConstantTable.GetInt(165808) * raster_width * raster_height);
					bitmap.UnlockBits(bitmapData);
					// Each output byte reads one byte of the copied pixel data at num3 times a
					// table stride and keeps it only if it is larger. Because result starts zeroed
					// in this method, every nonzero sample is copied.
					for (num3 = ConstantTable.GetInt(165812); num3 < result.Length; num3 += ConstantTable.GetInt(165824))
					{
						if (array[ num3 * ConstantTable.GetInt(165816) ] > result[num3])
						{
							result[num3] = array[ num3 * ConstantTable.GetInt(165820) ];
						}
					}
				}
				finally
				{
					if (bitmap != null)
					{
						bitmap.Dispose();
					}
				}
				// The bitmap has already been disposed by the inner finally, but result is a
				// separate managed array and stays valid.
				return result;
			}
			catch (Exception ex)
			{
				// The arguments and every local are stored in fixed slots and passed to
				// ErrorReporter. The bare throw then rethrows the original exception, so the
				// caller still sees it.
				Object[] state = new Object[ ConstantTable.GetInt(165828) ];
				state[ConstantTable.GetInt(165832)] = contours;
				state[ConstantTable.GetInt(165836)] = raster_width;
				state[ConstantTable.GetInt(165840)] = raster_height;
				state[ConstantTable.GetInt(165844)] = num;
				state[ConstantTable.GetInt(165848)] = num2;
				state[ConstantTable.GetInt(165852)] = result;
				state[ConstantTable.GetInt(165856)] = bitmap;
				state[ConstantTable.GetInt(165860)] = array;
				state[ConstantTable.GetInt(165864)] = bitmapData;
				state[ConstantTable.GetInt(165868)] = graphics;
				state[ConstantTable.GetInt(165872)] = graphicsPath;
				state[ConstantTable.GetInt(165876)] = enumerator;
				state[ConstantTable.GetInt(165880)] = list;
				state[ConstantTable.GetInt(165884)] = array2;
				state[ConstantTable.GetInt(165888)] = i;
				state[ConstantTable.GetInt(165892)] = num3;
				ErrorReporter.Report(ex, state);
				throw;
			}
		}
		/// <summary>
		/// Draws layer layer_index of every mesh that passes IsStlIncluded onto one shared bitmap,
		/// then raises each byte of result wherever the sampled pixel is larger. result is changed
		/// in place, so repeated calls build up a per-pixel maximum across calls. result should be
		/// sized raster_width*raster_height, like the output of RenderLayerPixels.
		/// </summary>
		public void MergeLayerMaximum(Byte[] result, int layer_index, int raster_width, int raster_height)
		{
			Single num = 0;
			Single num2 = 0;
			Bitmap bitmap = default(Bitmap);
			Byte[] array = default(Byte[]);
			BitmapData bitmapData = default(BitmapData);
			IEnumerator< StlMesh > enumerator = default(IEnumerator< StlMesh >);
			FSlcFileDisplay fSlcFileDisplay = default(FSlcFileDisplay);
			FGeometryCurvesDisplay fGeometryCurvesDisplay = default(FGeometryCurvesDisplay);
			List< Single > list = default(List< Single >);
			Single num3 = 0;
			List< List< FLine > > list2 = default(List< List< FLine > >);
			List< List< FLine > > list3 = default(List< List< FLine > >);
			Graphics graphics = default(Graphics);
			GraphicsPath graphicsPath = default(GraphicsPath);
			List< List< FLine > >.Enumerator en = default(List< List< FLine > >.Enumerator);
			List< FLine > list4 = default(List< FLine >);
			PointF[] points = default(PointF[]);
			int i = 0; 
			Vector3 dae = default(Vector3);
			List< List< FLine > >.Enumerator list5 = default(List< List< FLine > >.Enumerator);
			List< FLine > item = default(List< FLine >);
			PointF[] points2 = default(PointF[]);
			int num4 = 0;
			Vector3 vector = default(Vector3);
			int num5 = 0;
			try
			{
				num = raster_width;
				num2 = raster_height;
				bitmap = new Bitmap( raster_width, raster_height, (PixelFormat)ConstantTable.GetInt(165896) );
				try
				{
					List< StlMesh > fStls = CameraState.Models;
					Func< StlMesh, bool > predicate = FilterDelegates.IsStlIncluded;
					// The predicate is created once from FilterDelegates.Instance and cached in
					// the static field, so later calls reuse it.
					if (predicate == null)
					{
						predicate = new Func< StlMesh, bool >(FilterDelegates.Instance.IsIncludedStl);
						FilterDelegates.IsStlIncluded = predicate;
					}
					enumerator = fStls.Where(predicate).GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							// Each included mesh is cast to FSlcFileDisplay, and only its first
							// geometry is drawn.
							fSlcFileDisplay = (FSlcFileDisplay)enumerator.Current;
							fGeometryCurvesDisplay = (FGeometryCurvesDisplay)fSlcFileDisplay.fgeometries.First();
							list = fGeometryCurvesDisplay.curve_lines.Keys.ToList();
							// The layer is chosen by its position in the key list, not by key
							// value. With 3 keys and layer_index 3 this mesh draws nothing.
							if (list.Count > layer_index)
							{
								num3 = list[ layer_index ];
								list2 = fGeometryCurvesDisplay.curve_lines[ num3 ];
								// The secondary contours are looked up under the same key as the
								// primary ones.
								list3 = fGeometryCurvesDisplay.secondary_curve_lines[ num3 ];
								// A new Graphics is opened for each mesh on the same bitmap, so
								// fills from earlier meshes stay in place.
								graphics = Graphics.FromImage(bitmap);
								try
								{
									graphics.SmoothingMode = (SmoothingMode)ConstantTable.GetInt(165900);
									graphics.CompositingQuality = (CompositingQuality)ConstantTable.GetInt(165904);
									graphicsPath = new GraphicsPath((FillMode)ConstantTable.GetInt(165908));
									en = list2.GetEnumerator();
									try
									{
										while (en.MoveNext())
										{
											list4 = en.Current;
											points = new PointF[list4.Count];
											for (i = ConstantTable.GetInt(165912); i < list4.Count; i += ConstantTable.GetInt(165924))
											{
												// Only point1 of each FLine becomes a polygon
												// vertex. It goes through the display's
												// TransformPoint first and is then scaled the same
												// way as in RenderLayerPixels.
												dae = fGeometryCurvesDisplay.TransformPoint(list4[ i ].point1);
												points[i].X = (ConstantTable.GetFloat(165916) + dae.X / StaticHolder21.GetSettings().raster_generator_x_surplus) * num;
												points[i].Y = (ConstantTable.GetFloat(165920) + dae.Y / StaticHolder21.GetSettings().raster_generator_y_surplus) * num2;
											}
											graphicsPath.AddPolygon(points);
										}
									}
									finally
									{
										en.Dispose();
									}
									// Secondary contours are added to the same path as the primary
									// ones, so the fill mode decides how the two sets combine in a
									// single fill.
									list5 = list3.GetEnumerator();
									try
									{
										while (list5.MoveNext())
										{
											item = list5.Current;
											points2 = new PointF[item.Count];
											for (num4 = ConstantTable.GetInt(165928); num4 < item.Count; num4 += ConstantTable.GetInt(165940))
											{
												vector = fGeometryCurvesDisplay.TransformPoint(item[ num4 ].point1);
												points2[num4].X = (ConstantTable.GetFloat(165932) + vector.X / StaticHolder21.GetSettings().raster_generator_x_surplus) * num;
												points2[num4].Y = (ConstantTable.GetFloat(165936) + vector.Y / StaticHolder21.GetSettings().raster_generator_y_surplus) * num2;
											}
											graphicsPath.AddPolygon(points2);
										}
									}
									finally
									{
										list5.Dispose();
									}
									graphics.FillPath(Brushes.White, graphicsPath);
								}
								finally
								{
									if (graphics != null)
									{
										graphics.Dispose();
									}
								}
							}
						}
					}
					finally
					{
						if (enumerator != null)
						{
							enumerator.Dispose();
						}
					}
					// These flips do not depend on raster_oversampling. They run once, after every
					// mesh has been drawn.
					if (StaticHolder21.GetSettings().raster_flip_x)
					{
						bitmap.RotateFlip((RotateFlipType)ConstantTable.GetInt(165944));
					}
					if (!StaticHolder21.GetSettings().raster_flip_y)
					{
						bitmap.RotateFlip((RotateFlipType)ConstantTable.GetInt(165948));
					}
					array = new Byte[ raster_height * raster_width * ConstantTable.GetInt(165952) ];
					bitmapData = bitmap.LockBits(new Rectangle( ConstantTable.GetInt(165956), ConstantTable.GetInt(165960), raster_width, raster_height ), (ImageLockMode)ConstantTable.GetInt(165964), (PixelFormat)ConstantTable.GetInt(165968));
					Marshal.Copy(bitmapData.Scan0, array, ConstantTable.GetInt(165972), ConstantTable.GetInt(165976) * raster_height * raster_width);
					bitmap.UnlockBits(bitmapData);
					// This is the same per-pixel maximum as in RenderLayerPixels. Here result may
					// already hold values from earlier calls, and a byte is only ever raised,
					// never lowered.
					for (num5 = ConstantTable.GetInt(165980); num5 < result.Length; num5 += ConstantTable.GetInt(165992))
					{
						if (array[ num5 * ConstantTable.GetInt(165984) ] > result[num5])
						{
							result[num5] = array[ num5 * ConstantTable.GetInt(165988) ];
						}
					}
				}
				finally
				{
					if (bitmap != null)
					{
						bitmap.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				// As in RenderLayerPixels, the state array captures this, the arguments and every
				// local for ErrorReporter before the exception is rethrown.
				Object[] state = new Object[ ConstantTable.GetInt(165996) ];
				state[ConstantTable.GetInt(166000)] = this;
				state[ConstantTable.GetInt(166004)] = result;
				state[ConstantTable.GetInt(166008)] = layer_index;
				state[ConstantTable.GetInt(166012)] = raster_width;
				state[ConstantTable.GetInt(166016)] = raster_height;
				state[ConstantTable.GetInt(166020)] = num;
				state[ConstantTable.GetInt(166024)] = num2;
				state[ConstantTable.GetInt(166028)] = bitmap;
				state[ConstantTable.GetInt(166032)] = array;
				state[ConstantTable.GetInt(166036)] = bitmapData;
				state[ConstantTable.GetInt(166040)] = enumerator;
				state[ConstantTable.GetInt(166044)] = fSlcFileDisplay;
				state[ConstantTable.GetInt(166048)] = fGeometryCurvesDisplay;
				state[ConstantTable.GetInt(166052)] = list;
				state[ConstantTable.GetInt(166056)] = num3;
				state[ConstantTable.GetInt(166060)] = list2;
				state[ConstantTable.GetInt(166064)] = list3;
				state[ConstantTable.GetInt(166068)] = graphics;
				state[ConstantTable.GetInt(166072)] = graphicsPath;
				state[ConstantTable.GetInt(166076)] = en;
				state[ConstantTable.GetInt(166080)] = list4;
				state[ConstantTable.GetInt(166084)] = points;
				state[ConstantTable.GetInt(166088)] = i;
				state[ConstantTable.GetInt(166092)] = dae;
				state[ConstantTable.GetInt(166096)] = list5;
				state[ConstantTable.GetInt(166100)] = item;
				state[ConstantTable.GetInt(166104)] = points2;
				state[ConstantTable.GetInt(166108)] = num4;
				state[ConstantTable.GetInt(166112)] = vector;
				state[ConstantTable.GetInt(166116)] = num5;
				ErrorReporter.Report(ex, state);
				throw;
			}
		}

		[Serializable]
		internal sealed partial class FilterDelegates
		{
			/// <summary>
			/// These static fields are shared by all callers and stay null until they are assigned.
			/// Of them, only IsStlIncluded is filled here, lazily, by MergeLayerMaximum.
			/// </summary>
			public static Func< MachineExportFile, bool > MachineExportFilter;
			public static Func< StlMesh, bool > IsStlSelected;
			public static Func< FMachineSlice, int > SliceIndexSelector;
			public static Func< StlMesh, bool > IsStlVisible;
			public static Func< StlMesh, bool > IsStlPrimary;
			public static Func< StlMesh, bool > IsStlSecondary;
			public static Func< StlMesh, bool > IsStlFlagged;
			public static Func< StlMesh, bool > IsStlEnabled;
			public static Func< StlMesh, bool > IsStlActive;
			public static Func< StlMesh, bool > IsStlMarked;
			public static Func< StlMesh, bool > IsStlIncluded;
			/// <summary>
			/// This single instance supplies the instance methods that the static delegate fields
			/// bind to.
			/// </summary>
			public static readonly FilterDelegates Instance = new FilterDelegates();
			
			public FilterDelegates()
			{
			}
			
			/// <summary>
			/// Returns true when the file's machine_filter_import_export, cast to Int32, equals a
			/// table constant. A null argument throws inside the try, so that error is reported
			/// too.
			/// </summary>
			internal bool IsMachineTypeMatch(MachineExportFile a)
			{
				try 
				{
					return (Int32) a.machine_filter_import_export == ConstantTable.GetInt(176112);
				}
				catch (Exception ex)
				{
					ErrorReporter.ReportSetError(ex, this, a);
					throw;
				}
			}
			
			/// <summary>
			/// Returns true when the mesh's fslc_rastering, cast to Int32, equals a table constant.
			/// Any exception is reported with this and the mesh, then rethrown.
			/// </summary>
			internal bool IsStlTypeMatch(StlMesh a)
			{
				try
				{
					return (Int32) a.fslc_rastering == ConstantTable.GetInt(176116);
				}
				catch (Exception ex)
				{
					ErrorReporter.ReportSetError(ex, this, a);
					throw;
				}
			}
		}
	}
}
