/*
 * Renders a stack of layer images and writes them in the output form chosen by the integer code
 * that ContextCodeReader reads from StaticHolder21.Invoke(). BuildSlices first opens an output
 * stream and writes a header through one of five writer objects stored on this instance. When a
 * border width is set, it also builds a staggered cell mask and a height map from the selected
 * meshes. It then either runs a mask, support or brim generator, or walks the sorted slices: each
 * rendered layer is post-processed, recorded as a Slice and passed to the writer chosen at setup.
 * Finally it exports unless exportDone is set, resets shared state, and on any exception reports
 * every local before rethrowing.
 */
using valvivo.code;
using valvivo.objects;
using valvivo.slicer;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;

namespace App
{
   public sealed partial class ExportBuilder
   {
      /// <summary>
      /// Takes no arguments and returns nothing. Its outcome is the output file or files, the Slice
      /// records added to the list from SingletonHolder1145, the paths added to FilePaths, and the
      /// result string passed to Complete. It reads and changes instance fields such as
      /// layerExposure, writeDebugFiles, bytesWritten, totalBytes and the stopwatches, so two runs
      /// on one instance must not overlap.
      /// </summary>
      public void BuildSlices()
      {
         // Every local is declared and zeroed ahead of the try block so that the catch block can
         // copy each one, in whatever state it reached, into the error report.
         int width = 0;
         int height = 0;
         byte[] scratch = null;
         byte[] overlay = null;
         byte[] accumulated = null;
         byte[] edgeBuffer = null;
         bool inverted = false;
         byte[] baseMask = null;
         int[] heightLevels = null;
         float[] heightValues = null;
         int[] distances = null;
         int innerSize = 0;
         int outerSize = 0;
         float cellSizeF = 0f;
         int cellSize = 0;
         int halfCell = 0;
         int maxRadius = 0;
         string result = null;
         int mode = 0;
         string extension = null;
         string slicesPath = null;
         string linkPath = null;
         string imagePath = null;
         string projectPath2 = null;
         string projectPath = null;
         OpenTK.Vector2 pixelSize = default(OpenTK.Vector2);
         float scaledHeight = 0f;
         Bitmap bitmap = null;
         Graphics graphics = null;
         int column = 0;
         int row = 0;
         IEnumerator<StlMesh> stlEnumerator = null;
         StlMesh stl = null;
         Tuple<OpenTK.Vector3, OpenTK.Vector3> bounds = null;
         int margin = 0;
         int minX = 0;
         int maxX = 0;
         int minY = 0;
         int maxY = 0;
         int level = 0;
         int px = 0;
         int py = 0;
         int shiftedY = 0;
         int shiftedX = 0;
         int flippedY = 0;
         int index = 0;
         MaskGenerator maskGenerator = null;
         int i = 0;
         string supportPath = null;
         SupportGenerator supportGenerator = null;
         string brimPath = null;
         BrimGenerator brimGenerator = null;
         List<FMachineSlice> slices = null;
         int layer = 0;
         Stopwatch stopwatch = null;
         List<List<OpenTK.Vector2d>>[] raftLayers = null;
         RaftGenerator raftGenerator = null;
         IEnumerator<FMachineSlice> sliceEnumerator = null;
         FMachineSlice slice = null;
         int step = 0;
         byte[] pixels = null;
         int pixelCount = 0;
         string layerName = null;
         int progressLayer = 0;
         int percent = 0;
         int ox = 0;
         int oy = 0;
         int oi = 0;
         int overlayIndex = 0;
         float ratio = 0f;
         int shadeLevel = 0;
         byte shade = 0;
         int k1 = 0;
         int k2 = 0;
         byte[] border = null;
         float layerFraction = 0f;
         int reach = 0;
         int threshold = 0;
         int divisor = 0;
         int y1 = 0;
         int x1 = 0;
         int i1 = 0;
         int k3 = 0;
         int y2 = 0;
         int x2 = 0;
         int i2 = 0;
         int k4 = 0;
         int cx = 0;
         int cy = 0;
         int y3 = 0;
         int x3 = 0;
         int i3 = 0;
         int newReach = 0;
         int leftOffset = 0;
         bool leftBlocked = false;
         int rightOffset = 0;
         bool rightBlocked = false;
         int gx = 0;
         int gy = 0;
         int gi = 0;
         int excess = 0;
         int radius = 0;
         int excess2 = 0;
         int radius2 = 0;
         int k5 = 0;
         int k6 = 0;
         float thickness = 0f;
         LayerImage layerImage = null;
         try
         {
            // Width and height are read once and then used for every full-image buffer, for the
            // ContourTable resize and for every row-major index, computed as x + width * y.
            width = SupportModule93.Invoke(this);
            height = Sentinel013.Invoke(this);
            // These four buffers start at fixed constant sizes. Each is replaced by a full width *
            // height buffer only when its feature is enabled below, and the code that reads them
            // later is guarded by the same test that replaced them.
            scratch = Base64Decoder.Allocate(ConstantTable.GetInt(163392));
            overlay = Base64Decoder.Allocate(ConstantTable.GetInt(163396));
            accumulated = Base64Decoder.Allocate(ConstantTable.GetInt(163400));
            edgeBuffer = Base64Decoder.Allocate(ConstantTable.GetInt(163404));
            // layerExposure gets a provisional value here. It is reassigned at the start of the
            // slicing branch, so only the mask, support and brim branches see this value.
            layerExposure = ConstantTable.GetFloat(163408);
            CurrencyConverter.Call(LogTarget.Invoke(), SingletonHolder1054.Invoke(ResourceKeys.Get(32511)));
            StaticHolder131.Call(LogTarget.Invoke(), SingletonHolder1054.Invoke(StaticHolder1304.Call(SharedHolder47.Invoke())));
            // The output-kind code is re-read on each comparison. These four codes share the
            // SliceWriter path, whose writer object is stored on InstanceHolder0934. The
            // layer-writing chain inside the slice loop tests the code again. Both chains must
            // pick the same branch for a given code, or layers reach a writer whose header was
            // never written.
            if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163412) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163416) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163420) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163424))
            {
               // mode starts at one constant and is overridden for two of the four codes. It is
               // handed to SliceWriter and also decides below whether a MaskWriter is attached.
               mode = ConstantTable.GetInt(163428);
               if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163432) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163436))
               {
                  mode = ConstantTable.GetInt(163440);
               }
               InstanceHolder1375.Invoke(this, new ProgressReporter());
               // The writer, thumbnail writer and preview writer are attached to the same
               // InstanceHolder0934 object. The two ThumbnailWriter instances differ only in their
               // second constant argument.
               InstanceHolder0934.Invoke(this).Writer = new SliceWriter(StaticHolder21.Invoke(), SingletonHolder0212.Invoke(), SingletonHolder0285.Invoke(this), mode);
               InstanceHolder0934.Invoke(this).Thumbnail = new ThumbnailWriter(HazelVault.Invoke(this), ConstantTable.GetInt(163444));
               InstanceHolder0934.Invoke(this).Preview = new ThumbnailWriter(HazelVault.Invoke(this), ConstantTable.GetInt(163448));
               // A MaskWriter is attached only for one mode value. For every other mode the Mask
               // property is not set here.
               if (mode == ConstantTable.GetInt(163452))
               {
                  InstanceHolder0934.Invoke(this).Mask = new MaskWriter(SingletonHolder0212.Invoke(), SingletonHolder0125.Invoke());
               }
               // Two of the four SliceWriter codes use the second resource string as the file
               // extension, and the rest keep the first.
               extension = ResourceKeys.Get(89452);
               if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163456) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163460))
               {
                  extension = ResourceKeys.Get(89437);
               }
               // The output path is built from UserValidator.Invoke(this), cut by
               // InstanceHolder0118 with a start constant and a length of InstanceHolder0818 of
               // the same value minus a constant, then combined with the extension by
               // InstanceHolder1074. The four other branches build their paths the same way with
               // their own constants and extensions.
               slicesPath = InstanceHolder1074.Invoke(InstanceHolder0118.Call(UserValidator.Invoke(this), ConstantTable.GetInt(163464), InstanceHolder0818.Call(UserValidator.Invoke(this)) - ConstantTable.GetInt(163468)), extension);
               // When InstanceHolder1198 reports true for the path, SingletonHolder1002 is applied
               // to it before the stream is opened. Each of the five output branches repeats this
               // step.
               if (InstanceHolder1198.Invoke(slicesPath))
               {
                  SingletonHolder1002.Invoke(slicesPath);
               }
               // The stream opened here is stored through OutputStreamSetter. Every header and
               // layer write, and the closing calls after the loop, fetch it back through
               // OutputStreamGetter rather than holding it in a local.
               OutputStreamSetter.Invoke(this, LockManager.Invoke(slicesPath, (FileMode)ConstantTable.GetInt(163472)));
               // The header receives SingletonHolder0285.Invoke(this). The loop later uses the
               // same value as the layer total, dividing by it for layerFraction and percent and
               // comparing against it to find empty layers.
               InstanceHolder0934.Invoke(this).WriteHeader(OutputStreamGetter.Invoke(this), SingletonHolder0285.Invoke(this));
            }
            else if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163476))
            {
               // This branch writes through the PrinterLink object, and its WriteHeader also
               // receives the printer object, the value from SingletonHolder0212 and the value
               // from HazelVault.
               SliceBuffer.Invoke(this, new PrinterLink());
               linkPath = InstanceHolder1074.Invoke(InstanceHolder0118.Call(UserValidator.Invoke(this), ConstantTable.GetInt(163480), InstanceHolder0818.Call(UserValidator.Invoke(this)) - ConstantTable.GetInt(163484)), ResourceKeys.Get(89467));
               if (InstanceHolder1198.Invoke(linkPath))
               {
                  SingletonHolder1002.Invoke(linkPath);
               }
               OutputStreamSetter.Invoke(this, LockManager.Invoke(linkPath, (FileMode)ConstantTable.GetInt(163488)));
               PrinterLinkGetter.Invoke(this).WriteHeader(OutputStreamGetter.Invoke(this), StaticHolder21.Invoke(), SingletonHolder0212.Invoke(), SingletonHolder0285.Invoke(this), HazelVault.Invoke(this));
            }
            else if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163492))
            {
               // This branch keeps an ImageBuffer on the instance. Its header call takes only the
               // stream, so every other setting is fixed when the buffer is constructed.
               BlobStorage.Invoke(this, new ImageBuffer(StaticHolder21.Invoke(), SingletonHolder0212.Invoke(), HazelVault.Invoke(this), SingletonHolder0285.Invoke(this), SingletonHolder0125.Invoke()));
               imagePath = InstanceHolder1074.Invoke(InstanceHolder0118.Call(UserValidator.Invoke(this), ConstantTable.GetInt(163496), InstanceHolder0818.Call(UserValidator.Invoke(this)) - ConstantTable.GetInt(163500)), ResourceKeys.Get(89484));
               if (InstanceHolder1198.Invoke(imagePath))
               {
                  SingletonHolder1002.Invoke(imagePath);
               }
               OutputStreamSetter.Invoke(this, LockManager.Invoke(imagePath, (FileMode)ConstantTable.GetInt(163504)));
               Holder773.Invoke(this).WriteHeader(OutputStreamGetter.Invoke(this));
            }
            else if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163508))
            {
               // ProjectFile2 writes its whole project header with WriteProjectFile. Each layer
               // later goes through WriteLayerEntry on the same object.
               SingletonHolder074.Invoke(this, new ProjectFile2(StaticHolder21.Invoke(), SingletonHolder0212.Invoke(), HazelVault.Invoke(this), SingletonHolder0285.Invoke(this), SingletonHolder0125.Invoke()));
               projectPath2 = InstanceHolder1074.Invoke(InstanceHolder0118.Call(UserValidator.Invoke(this), ConstantTable.GetInt(163512), InstanceHolder0818.Call(UserValidator.Invoke(this)) - ConstantTable.GetInt(163516)), ResourceKeys.Get(89493));
               if (InstanceHolder1198.Invoke(projectPath2))
               {
                  SingletonHolder1002.Invoke(projectPath2);
               }
               OutputStreamSetter.Invoke(this, LockManager.Invoke(projectPath2, (FileMode)ConstantTable.GetInt(163520)));
               ReedHolder.Invoke(this).WriteProjectFile(OutputStreamGetter.Invoke(this), SingletonHolder0285.Invoke(this));
            }
            else if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163524))
            {
               // ProjectFile is the fifth writer kind. Codes that match none of these five
               // branches open no stream at all, and their layers are later saved as separate
               // image or bitmap files.
               ProjectFileSetter.Invoke(this, new ProjectFile(StaticHolder21.Invoke(), SingletonHolder0212.Invoke(), HazelVault.Invoke(this), SingletonHolder0285.Invoke(this), SingletonHolder0125.Invoke()));
               projectPath = InstanceHolder1074.Invoke(InstanceHolder0118.Call(UserValidator.Invoke(this), ConstantTable.GetInt(163528), InstanceHolder0818.Call(UserValidator.Invoke(this)) - ConstantTable.GetInt(163532)), ResourceKeys.Get(89502));
               if (InstanceHolder1198.Invoke(projectPath))
               {
                  SingletonHolder1002.Invoke(projectPath);
               }
               OutputStreamSetter.Invoke(this, LockManager.Invoke(projectPath, (FileMode)ConstantTable.GetInt(163536)));
               YewToken.Invoke(this).WriteHeader(OutputStreamGetter.Invoke(this), SingletonHolder0285.Invoke(this));
            }
            // writeDebugFiles reverses the slicing direction: layer counts down instead of up,
            // layerExposure falls instead of rising, and the progress value is mirrored. When
            // StaticHolder33 is true, both flags take their alternate constants.
            inverted = ConstantTable.GetInt(163540) != 0;
            writeDebugFiles = ConstantTable.GetInt(163544) != 0;
            if (StaticHolder33.Invoke(this))
            {
               inverted = ConstantTable.GetInt(163548) != 0;
               writeDebugFiles = ConstantTable.GetInt(163552) != 0;
            }
            // ContourTable is resized to the output size before any SetLayer or RenderLayer call,
            // because RenderLayer later returns a buffer read with the same width and height.
            ContourTable.Invoke().Resize(width, height, ConstantTable.GetInt(163556) != 0);
            // The overlay is built only when SingletonHolder0572 is true. The copy loop in the
            // slice loop tests the same flag, so the small placeholder overlay is never indexed as
            // a full image.
            if (SingletonHolder0572.Invoke(this))
            {
               overlay = this.BuildOverlay(width, height);
            }
            // The accumulation buffer covers the whole image only when estimatedSlices exceeds the
            // constant. AccumulateLayers is called only under a matching estimatedSlices test.
            if (estimatedSlices > ConstantTable.GetInt(163560))
            {
               accumulated = Base64Decoder.Allocate(width * height);
            }
            // edgeBuffer covers the whole image when either firstLayer or lastLayer is non-zero,
            // which are the only cases in which ApplyEdgeLayer can be reached.
            if (firstLayer != 0 || lastLayer != 0)
            {
               edgeBuffer = Base64Decoder.Allocate(width * height);
            }
            // These four arrays start at constant sizes and become full width * height arrays
            // below when the border width exceeds its threshold. The border block in the loop
            // indexes them across the whole image, so it relies on that enlargement.
            baseMask = Base64Decoder.Allocate(ConstantTable.GetInt(163564));
            heightLevels = IntArrayFactory.NewIntArray(ConstantTable.GetInt(163568));
            heightValues = FloatArrayAllocator.Allocate(ConstantTable.GetInt(163572));
            distances = IntArrayFactory.NewIntArray(ConstantTable.GetInt(163576));
            // innerSize and outerSize come from the printer object and set the grid used by
            // MarkCell, MeasureCell and GrowCell. cellSizeF scales their sum, and halfCell is
            // cellSizeF divided by a constant.
            innerSize = InstanceHolder0594.Call(SingletonHolder0212.Invoke());
            outerSize = SharedHolder1302.Call(SingletonHolder0212.Invoke());
            cellSizeF = (float)SingletonHolder0506.Invoke(ConstantTable.GetDouble(163580)) * (outerSize + innerSize);
            // Casting to int truncates, so a cellSizeF of 20.7 gives a cellSize of 20 while
            // halfCell is still derived from the 20.7 value. The grid step and the half-step
            // offset can therefore differ by a fraction of a pixel.
            cellSize = (int)cellSizeF;
            halfCell = (int)(cellSizeF / ConstantTable.GetFloat(163588));
            // maxRadius caps every radius that MarkCell and GrowCell receive. It is computed from
            // innerSize alone, scaled by one constant through SingletonHolder0506 and divided by
            // another.
            maxRadius = (int)(SingletonHolder0506.Invoke(ConstantTable.GetDouble(163592)) * innerSize / ConstantTable.GetDouble(163600));
            // SingletonHolder1215.Invoke(this) acts as a border width in pixels. It widens each
            // mesh box below and sets both the disc radius and the edge margin of the scan loops
            // in the slice loop.
            if (SingletonHolder1215.Invoke(this) > ConstantTable.GetInt(163608))
            {
               // These full-size allocations replace the placeholders. baseMask is replaced again
               // once the bitmap has been drawn.
               baseMask = Base64Decoder.Allocate(width * height);
               heightLevels = IntArrayFactory.NewIntArray(height * width);
               heightValues = FloatArrayAllocator.Allocate(height * width);
               distances = IntArrayFactory.NewIntArray(height * width);
               bitmap = FileWatcher2.Invoke(width, height);
               try
               {
                  // The Graphics object is released in its own finally before the bitmap is
                  // converted, so the drawing is finished when ToMask reads the bitmap, even if
                  // the draw call throws.
                  graphics = InstanceHolder89.Invoke(bitmap);
                  try
                  {
                     InstanceHolder15.Call(graphics, YarrowHolder.Invoke());
                  }
                  finally
                  {
                     if (graphics != null)
                     {
                        StaticHolder082.Call(graphics);
                     }
                  }
                  // ToMask turns the drawn bitmap into a byte mask of width * height. The spread
                  // pass in the loop fills a dark pixel only where this mask is non-zero.
                  baseMask = BitmapFactory.ToMask(bitmap, ConstantTable.GetInt(163612) != 0);
                  // MarkCell is applied on a staggered grid: one mark at each grid point and a
                  // second one half a cell further along both axes. With a cellSize of 20 and a
                  // halfCell of 10, the first column marks (10,10) and (20,20), then (10,30) and
                  // (20,40).
                  column = halfCell;
                  while (column < width)
                  {
                     row = halfCell;
                     while (row < height)
                     {
                        this.MarkCell(maxRadius, column, row, ref baseMask);
                        this.MarkCell(maxRadius, column + halfCell, row + halfCell, ref baseMask);
                        row += cellSize;
                     }
                     column += cellSize;
                  }
               }
               finally
               {
                  // The bitmap is released in a finally block whether drawing or conversion throws
                  // or succeeds.
                  if (bitmap != null)
                  {
                     StaticHolder082.Call(bitmap);
                  }
               }
               // Pixel size converts model units to pixels. Below, X and Y bounds are divided by
               // the matching component, while the height level uses only the X component.
               pixelSize = StaticHolder21.Invoke().GetPixelSize();
               scaledHeight = YewSentinel.Call(SingletonHolder0212.Invoke()) * pixelSize.X;
               // Only meshes passing IsStlTypeMatch are visited. The delegate is created once and
               // cached in a static field through the ?? assignment, so later calls reuse it.
               stlEnumerator = StaticHolder1193.Call(Enumerable.Where<StlMesh>(BoundsCalculator.Models, FilterDelegates.IsStlSelected ?? (FilterDelegates.IsStlSelected = new Func<StlMesh, bool>(FilterDelegates.Instance.IsStlTypeMatch))));
               try
               {
                  while (InstanceHolder0089.Call(stlEnumerator))
                  {
                     stl = Fathom.Call(stlEnumerator);
                     // For each mesh, the bounds are turned into a pixel box that is enlarged on
                     // every side by the border width plus a fixed margin. With a minimum X of
                     // 5.0, a pixel size of 0.05, a border width of 3 and a margin of 2, minX =
                     // 100 - 3 - 2 = 95.
                     bounds = stl.GetBounds(ConstantTable.GetInt(163616) != 0, ConstantTable.GetInt(163620) != 0);
                     margin = ConstantTable.GetInt(163624);
                     // The int cast truncates toward zero, so a negative quotient such as -4.7
                     // becomes -4, not -5. A box below zero therefore loses up to one pixel on
                     // that side.
                     minX = (int)(RotationApplier.Call(bounds).X / pixelSize.X) - SingletonHolder1215.Invoke(this) - margin;
                     maxX = (int)(InstanceHolder1245.Call(bounds).X / pixelSize.X) + SingletonHolder1215.Invoke(this) + margin;
                     minY = (int)(RotationApplier.Call(bounds).Y / pixelSize.Y) - SingletonHolder1215.Invoke(this) - margin;
                     maxY = (int)(InstanceHolder1245.Call(bounds).Y / pixelSize.Y) + SingletonHolder1215.Invoke(this) + margin;
                     // Each mesh contributes one level for its whole box: its maximum Z divided by
                     // the ToolbarState value, passed through SingletonHolder0506 and divided by
                     // pixelSize.X.
                     level = (int)((float)SingletonHolder0506.Invoke(InstanceHolder1245.Call(bounds).Z / ToolbarState.Call(SingletonHolder0212.Invoke())) / pixelSize.X);
                     // Every pixel of the box is written, so where two meshes' boxes overlap, the
                     // mesh enumerated later overwrites the earlier one's level and height.
                     for (px = minX; px <= maxX; px += ConstantTable.GetInt(163644))
                     {
                        for (py = minY; py <= maxY; py += ConstantTable.GetInt(163640))
                        {
                           // Box coordinates are centred by adding a fraction of the image size,
                           // and Y is flipped so that it grows downward in the buffer. Points that
                           // fall outside the image after this shift are skipped rather than
                           // clamped.
                           shiftedY = py + height / ConstantTable.GetInt(163628);
                           shiftedX = px + width / ConstantTable.GetInt(163632);
                           flippedY = height - shiftedY - ConstantTable.GetInt(163636);
                           if (shiftedX < 0 || shiftedX >= width || flippedY < 0 || flippedY >= height)
                           {
                              continue;
                           }
                           // heightValues stores the raw maximum Z. The spread pass later scales
                           // it by how far the current layer is from the top to get a per-pixel
                           // reach.
                           index = shiftedX + width * flippedY;
                           heightLevels[index] = level;
                           heightValues[index] = InstanceHolder1245.Call(bounds).Z;
                        }
                     }
                  }
               }
               finally
               {
                  // The mesh enumerator is disposed in a finally block even if a bounds call
                  // throws partway through.
                  if (stlEnumerator != null)
                  {
                     StaticHolder082.Call(stlEnumerator);
                  }
               }
            }
            // The mask, support and brim branches produce their files through their generators and
            // never enter the slice loop, so no layers are rendered or written for these codes.
            if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163648))
            {
               // The progress indicator and caption are switched to ContourTable's own while the
               // generator runs, then restored to the shared ProgressHolder and Holder223 ones
               // afterwards. If Generate throws, the restore is skipped.
               SingletonHolder1062.Invoke(ContourTable.Invoke().GetProgressIndicator());
               CobaltHolder.Invoke(ContourTable.Invoke().GetCaptionLabel());
               maskGenerator = new MaskGenerator(UserValidator.Invoke(this), ConstantTable.GetInt(163652) != 0, ConstantTable.GetInt(163656) != 0, (float)InstanceHolder59.Invoke(this) / ConstantTable.GetFloat(163660), InstanceHolder061.Call(SingletonHolder0212.Invoke()), ConstantTable.GetInt(163664) != 0, InstanceHolder0879.Call(SingletonHolder0212.Invoke()), ConstantTable.GetInt(163668) != 0, ConstantTable.GetInt(163672) != 0, ConstantTable.GetInt(163676) != 0, ConstantTable.GetInt(163680) != 0);
               maskGenerator.Generate();
               // One path is added to FilePaths for each index from the start constant up to the
               // count reported by InstanceHolder0713, advancing by a constant step. A count at or
               // below the start adds nothing.
               i = ConstantTable.GetInt(163684);
               while (i < InstanceHolder0713.Call(maskGenerator))
               {
                  PathListAdder.Call(FilePaths, Holder46.Invoke(UserValidator.Invoke(this), i, ResourceKeys.Get(2421)));
                  i += ConstantTable.GetInt(163688);
               }
               SingletonHolder1062.Invoke(ProgressHolder.ProgressIndicator);
               CobaltHolder.Invoke(Holder223.CaptionLabel);
            }
            else if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163692))
            {
               SingletonHolder1062.Invoke(ContourTable.Invoke().GetProgressIndicator());
               CobaltHolder.Invoke(ContourTable.Invoke().GetCaptionLabel());
               // The support output path comes from FormatLayerName with two constants,
               // InstanceHolder59.Invoke(this) and a resource string, joined to the UserValidator
               // value. That path is both passed to the generator and recorded in FilePaths.
               supportPath = InstanceHolder1074.Invoke(UserValidator.Invoke(this), FormatLayerName(ConstantTable.GetInt(163696), InstanceHolder59.Invoke(this), ConstantTable.GetInt(163700), ResourceKeys.Get(148170)));
               supportGenerator = new SupportGenerator(supportPath, ConstantTable.GetInt(163704) != 0, ConstantTable.GetInt(163708) != 0, (float)InstanceHolder59.Invoke(this) / ConstantTable.GetFloat(163712), InstanceHolder061.Call(SingletonHolder0212.Invoke()), ConstantTable.GetInt(163716) != 0, InstanceHolder0879.Call(SingletonHolder0212.Invoke()));
               supportGenerator.Generate();
               PathListAdder.Call(FilePaths, supportPath);
               SingletonHolder1062.Invoke(ProgressHolder.ProgressIndicator);
               CobaltHolder.Invoke(Holder223.CaptionLabel);
            }
            else if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(163720))
            {
               SingletonHolder1062.Invoke(ContourTable.Invoke().GetProgressIndicator());
               CobaltHolder.Invoke(ContourTable.Invoke().GetCaptionLabel());
               // The brim path is named by InstanceHolder1373 for the current printer and is
               // recorded in FilePaths only after Generate returns.
               brimPath = InstanceHolder1074.Invoke(UserValidator.Invoke(this), InstanceHolder1373.Call(StaticHolder21.Invoke()));
               brimGenerator = new BrimGenerator(brimPath, ConstantTable.GetInt(163724) != 0, ConstantTable.GetInt(163728) != 0, (float)InstanceHolder59.Invoke(this) / ConstantTable.GetFloat(163732), ProfileSettingReader.Call(StaticHolder21.Invoke()));
               brimGenerator.Generate();
               PathListAdder.Call(FilePaths, brimPath);
               SingletonHolder1062.Invoke(ProgressHolder.ProgressIndicator);
               CobaltHolder.Invoke(Holder223.CaptionLabel);
            }
            else
            {
               // layerExposure is set twice. Only the second assignment, a negative start derived
               // from InstanceHolder59.Invoke(this), is in effect when the loop begins.
               layerExposure = ConstantTable.GetFloat(163736);
               slices = InstanceHolder0477.Invoke();
               // A first slice is configured and added to the list before sorting. Its place in
               // the run is therefore decided by the index selector rather than by the order of
               // insertion.
               FMachineSlice firstSlice = SingletonHolder080.Invoke();
               Sentinel050.Call(firstSlice, SingletonHolder0285.Invoke(this));
               SingletonHolder0556.Call(firstSlice, InstanceHolder59.Invoke(this));
               Holder432.Call(firstSlice, ConstantTable.GetInt(163740));
               StaticHolder71.Call(slices, firstSlice);
               // layerExposure is a running height. Each step adds the slice thickness divided by
               // a constant, or subtracts it when writeDebugFiles is set, and the shading step
               // compares it with the model's Z range.
               layerExposure = -InstanceHolder59.Invoke(this) / ConstantTable.GetFloat(163744) * ConstantTable.GetFloat(163748);
               layer = ConstantTable.GetInt(163752);
               // In the reversed direction, layer starts just past the layer total and
               // layerExposure starts raised by the total times the per-layer amount. The two then
               // count down from the top.
               if (writeDebugFiles)
               {
                  layerExposure += SingletonHolder0285.Invoke(this) * (float)InstanceHolder59.Invoke(this) / ConstantTable.GetFloat(163756);
                  layer = SingletonHolder0285.Invoke(this) + ConstantTable.GetInt(163760);
               }
               // The overall stopwatch covers only the slice loop and closing of the stream, and
               // it is stopped only in the slicing branch.
               stopwatch = ResinTank.Invoke();
               SingletonHolder0753.Call(stopwatch);
               ContourTable.Invoke().Prepare(InstanceHolder0878.Call(StaticHolder21.Invoke()), InstanceHolder03510.Call(StaticHolder21.Invoke()));
               // raftLayers defaults to the shared GridTable.Rings and is replaced by the
               // generator's output when InstanceHolder0977 is true. Whenever it is non-null,
               // layer pixels come from it instead of ContourTable, and the edge-layer steps are
               // skipped.
               raftLayers = GridTable.Rings;
               if (InstanceHolder0977.Call(StaticHolder21.Invoke()))
               {
                  SingletonHolder1062.Invoke(ContourTable.Invoke().GetProgressIndicator());
                  CobaltHolder.Invoke(ContourTable.Invoke().GetCaptionLabel());
                  raftGenerator = new RaftGenerator(UserValidator.Invoke(this), InstanceHolderFiftyOne.Call(StaticHolder21.Invoke()), ConstantTable.GetInt(163764) != 0, ConstantTable.GetInt(163768) != 0, (float)InstanceHolder59.Invoke(this) / ConstantTable.GetFloat(163772), InstanceHolder061.Call(SingletonHolder0212.Invoke()), ConstantTable.GetInt(163776) != 0, InstanceHolder0879.Call(SingletonHolder0212.Invoke()));
                  raftGenerator.Generate();
                  raftLayers = InstanceHolder0976.Call(raftGenerator);
                  SingletonHolder1062.Invoke(ProgressHolder.ProgressIndicator);
                  CobaltHolder.Invoke(Holder223.CaptionLabel);
               }
               // Slices are processed in ascending index order through a cached key selector. Each
               // slice yields SupportModule11(slice) output layers.
               sliceEnumerator = Holder032.Call(Enumerable.OrderBy<FMachineSlice, int>(slices, FilterDelegates.SliceIndexSelector ?? (FilterDelegates.SliceIndexSelector = new Func<FMachineSlice, int>(FilterDelegates.Instance.GetSliceIndex))));
               try
               {
                  while (InstanceHolder0089.Call(sliceEnumerator))
                  {
                     slice = SliceEnumeratorCurrent.Call(sliceEnumerator);
                     step = ConstantTable.GetInt(163780);
                     while (step < SupportModule11.Call(slice))
                     {
                        // A failed ContinueCheck breaks only the inner loop. Every later slice
                        // then fails the same check at its first step, so no further layers are
                        // written, but FinishSlicing, the stream close and the export still run.
                        if (!ContinueCheck.Invoke(this))
                        {
                           break;
                        }
                        if (writeDebugFiles)
                        {
                           layerExposure -= (float)SageRegistry.Call(slice) / ConstantTable.GetFloat(163784);
                           layer -= ConstantTable.GetInt(163788);
                        }
                        else
                        {
                           layerExposure += (float)SageRegistry.Call(slice) / ConstantTable.GetFloat(163792);
                           layer += ConstantTable.GetInt(163796);
                        }
                        // Both branches below assign pixels, so this initial payload is always
                        // replaced before use.
                        pixels = FernProvider.Payload;
                        if (raftLayers != null)
                        {
                           // raftLayers is indexed by step, and step restarts at its first value
                           // for each slice. The array must therefore hold at least as many
                           // entries as the largest per-slice step count.
                           pixels = RenderLayerPixels(raftLayers[step], width, height);
                        }
                        else
                        {
                           // ContourTable's SetLayer time goes to zipWatch and its RenderLayer
                           // time goes to screenshotWatch. Each watch keeps adding up across
                           // layers.
                           SingletonHolder0753.Call(zipWatch);
                           ContourTable.Invoke().SetLayer(layer);
                           StopwatchStopper.Call(zipWatch);
                           SingletonHolder0753.Call(screenshotWatch);
                           pixels = ContourTable.Invoke().RenderLayer(width, height);
                           StopwatchStopper.Call(screenshotWatch);
                        }
                        // MergeLayerMaximum is applied only when the number of visible meshes
                        // exceeds the constant.
                        if (Enumerable.Count<StlMesh>(Enumerable.Where<StlMesh>(BoundsCalculator.Models, FilterDelegates.IsStlVisible ?? (FilterDelegates.IsStlVisible = new Func<StlMesh, bool>(FilterDelegates.Instance.IsVisibleStl)))) > ConstantTable.GetInt(163800))
                        {
                           this.MergeLayerMaximum(pixels, layer, width, height);
                        }
                        // Layers at or below the InstanceHolder76 value get the lastLayer edge
                        // treatment, and layers above it get firstLayer. Both go through
                        // edgeBuffer and are skipped for raft output.
                        if (layer <= InstanceHolder76.Call(SingletonHolder0212.Invoke()))
                        {
                           if (lastLayer != 0 && raftLayers == null)
                           {
                              this.ApplyEdgeLayer(pixels, edgeBuffer, height, width, lastLayer);
                           }
                        }
                        else if (firstLayer != 0 && raftLayers == null)
                        {
                           this.ApplyEdgeLayer(pixels, edgeBuffer, height, width, firstLayer);
                        }
                        if (SingletonHolder0572.Invoke(this))
                        {
                           // Pixels that equal the constant take their value from the overlay. The
                           // overlay index uses the fields layerIndex and sliceIndex as strides
                           // for x and y, so the overlay must be large enough for ox * layerIndex
                           // + sliceIndex * oy.
                           for (ox = ConstantTable.GetInt(163804); ox < width; ox += ConstantTable.GetInt(163820))
                           {
                              for (oy = ConstantTable.GetInt(163808); oy < height; oy += ConstantTable.GetInt(163816))
                              {
                                 oi = ox + width * oy;
                                 if (pixels[oi] == ConstantTable.GetInt(163812))
                                 {
                                    overlayIndex = ox * layerIndex + sliceIndex * oy;
                                    pixels[oi] = overlay[overlayIndex];
                                 }
                              }
                           }
                        }
                        // AccumulateLayers starts only after layer passes totalLayers, and only
                        // when the full-size accumulation buffer was allocated.
                        if (estimatedSlices > ConstantTable.GetInt(163824) && layer > totalLayers)
                        {
                           this.AccumulateLayers(pixels, accumulated, estimatedSlices, totalLayers, remainingSeconds, width, height);
                        }
                        if (InstanceHolder125.Invoke(this))
                        {
                           // Inside the model's Z range, every lit pixel gets one shade set by
                           // where layerExposure falls. With MinZ 0, MaxZ 10 and layerExposure
                           // 2.5, ratio is 0.25, and the shade is the base constant minus the
                           // scaled ratio, clamped to a range.
                           if (layerExposure >= BoundsCalculator.MinZ && layerExposure <= BoundsCalculator.MaxZ)
                           {
                              ratio = (layerExposure - BoundsCalculator.MinZ) / (BoundsCalculator.MaxZ - BoundsCalculator.MinZ);
                              shadeLevel = ConstantTable.GetInt(163828) - (int)(ConstantTable.GetFloat(163832) * ratio);
                              shade = (byte)BitmapFactory.Clamp(shadeLevel, ConstantTable.GetInt(163836), ConstantTable.GetInt(163840));
                              k1 = ConstantTable.GetInt(163844);
                              while (k1 < (int)ArrayLengthGetter.GetLength(pixels))
                              {
                                 if (pixels[k1] != 0)
                                 {
                                    pixels[k1] = shade;
                                 }
                                 k1 += ConstantTable.GetInt(163848);
                              }
                           }
                           else
                           {
                              // Outside the Z range, every lit pixel is set to one fixed value.
                              // Dark pixels are left at zero in both cases.
                              k2 = ConstantTable.GetInt(163852);
                              while (k2 < (int)ArrayLengthGetter.GetLength(pixels))
                              {
                                 if (pixels[k2] != 0)
                                 {
                                    pixels[k2] = (byte)ConstantTable.GetInt(163856);
                                 }
                                 k2 += ConstantTable.GetInt(163860);
                              }
                           }
                        }
                        // The border block works in stages on the same pixels. It first outlines
                        // lit regions and marks the dark pixels next to them, then outlines the
                        // marked values, measures the grid cells, spreads fill sideways by height,
                        // grows cells by distance and finally counts the resulting values.
                        if (SingletonHolder1215.Invoke(this) > ConstantTable.GetInt(163864))
                        {
                           // border is a fresh scratch layer. Discs of the border width are drawn
                           // into it around every lit pixel whose four neighbours include a dark
                           // one. The scan keeps the border width away from each image edge, so
                           // neighbour reads and discs stay inside.
                           border = Base64Decoder.Allocate((int)ArrayLengthGetter.GetLength(pixels));
                           y1 = SingletonHolder1215.Invoke(this);
                           while (y1 < height - SingletonHolder1215.Invoke(this))
                           {
                              x1 = SingletonHolder1215.Invoke(this);
                              while (x1 < width - SingletonHolder1215.Invoke(this))
                              {
                                 i1 = x1 + width * y1;
                                 if (pixels[i1] != 0)
                                 {
                                    if (pixels[i1 - ConstantTable.GetInt(163868)] == 0 || pixels[i1 + ConstantTable.GetInt(163872)] == 0 || pixels[i1 + width] == 0 || pixels[i1 - width] == 0)
                                    {
                                       CircleDrawer.DrawDisc(width, height, border, width, ConstantTable.GetInt(163876), x1, y1, SingletonHolder1215.Invoke(this), ConstantTable.GetInt(163880) != 0, (byte)ConstantTable.GetInt(163884));
                                    }
                                 }
                                 x1 += ConstantTable.GetInt(163888);
                              }
                              y1 += ConstantTable.GetInt(163892);
                           }
                           // Only dark pixels under a disc are changed, so the outline grows
                           // outward around lit regions and never overwrites the lit pixels.
                           for (k3 = ConstantTable.GetInt(163896); k3 < (int)ArrayLengthGetter.GetLength(pixels); k3 += ConstantTable.GetInt(163908))
                           {
                              if (border[k3] == ConstantTable.GetInt(163900) && pixels[k3] == 0)
                              {
                                 pixels[k3] = (byte)ConstantTable.GetInt(163904);
                              }
                           }
                           // The second pass starts from a new scratch layer and outlines pixels
                           // of one value whose four neighbours do not all share the expected
                           // values. It then recolours disc pixels that do not already hold a
                           // given value.
                           border = Base64Decoder.Allocate((int)ArrayLengthGetter.GetLength(pixels));
                           y2 = SingletonHolder1215.Invoke(this);
                           while (y2 < height - SingletonHolder1215.Invoke(this))
                           {
                              x2 = SingletonHolder1215.Invoke(this);
                              while (x2 < width - SingletonHolder1215.Invoke(this))
                              {
                                 i2 = x2 + width * y2;
                                 if (pixels[i2] == ConstantTable.GetInt(163912))
                                 {
                                    if (pixels[i2 - ConstantTable.GetInt(163916)] != ConstantTable.GetInt(163920) || pixels[i2 + ConstantTable.GetInt(163924)] != ConstantTable.GetInt(163928) || pixels[i2 + width] != ConstantTable.GetInt(163932) || pixels[i2 - width] != ConstantTable.GetInt(163936))
                                    {
                                       CircleDrawer.DrawDisc(width, height, border, width, ConstantTable.GetInt(163940), x2, y2, SingletonHolder1215.Invoke(this), ConstantTable.GetInt(163944) != 0, (byte)ConstantTable.GetInt(163948));
                                    }
                                 }
                                 x2 += ConstantTable.GetInt(163952);
                              }
                              y2 += ConstantTable.GetInt(163956);
                           }
                           for (k4 = ConstantTable.GetInt(163960); k4 < (int)ArrayLengthGetter.GetLength(pixels); k4 += ConstantTable.GetInt(163976))
                           {
                              if (border[k4] == ConstantTable.GetInt(163964) && pixels[k4] != ConstantTable.GetInt(163968))
                              {
                                 pixels[k4] = (byte)ConstantTable.GetInt(163972);
                              }
                           }
                           // MeasureCell fills distances at the same staggered points that
                           // MarkCell used. The loop ends halfCell short of each edge, so the
                           // offset point at cx + halfCell, cy + halfCell stays inside the image.
                           for (cx = halfCell; cx < width - halfCell; cx += cellSize)
                           {
                              for (cy = halfCell; cy < height - halfCell; cy += cellSize)
                              {
                                 this.MeasureCell(maxRadius, cx, cy, pixels, distances);
                                 this.MeasureCell(maxRadius, cx + halfCell, cy + halfCell, pixels, distances);
                              }
                           }
                           // layerFraction is the share of the layer total reached so far, for
                           // example 50 / 200 = 0.25.
                           layerFraction = layer / (float)SingletonHolder0285.Invoke(this);
                           reach = ConstantTable.GetInt(163980);
                           for (y3 = SingletonHolder1215.Invoke(this); y3 < height - SingletonHolder1215.Invoke(this); y3 += ConstantTable.GetInt(164048))
                           {
                              for (x3 = SingletonHolder1215.Invoke(this); x3 < width - SingletonHolder1215.Invoke(this); x3 += ConstantTable.GetInt(164044))
                              {
                                 i3 = x3 + width * y3;
                                 if (pixels[i3] == ConstantTable.GetInt(163984) || pixels[i3] == ConstantTable.GetInt(163988))
                                 {
                                    // The reach in pixels shrinks as layerFraction grows. It is
                                    // the stored height scaled by a constant minus layerFraction,
                                    // divided by the ToolbarState value, passed through
                                    // SingletonHolder0506 and divided by the pixel width.
                                    double spread = SingletonHolder0506.Invoke(heightValues[i3] * (ConstantTable.GetFloat(163992) - layerFraction) / ToolbarState.Call(SingletonHolder0212.Invoke()));
                                    OpenTK.Vector2 cellPixelSize = StaticHolder21.Invoke().GetPixelSize();
                                    newReach = (int)(spread / cellPixelSize.X);
                                    if (reach != newReach)
                                    {
                                       reach = newReach;
                                    }
                                    // Each matching pixel spreads to one side only. The left side
                                    // is tried first, and the right side only when the left
                                    // neighbour is lit. The walk fills dark pixels allowed by
                                    // baseMask and stops at the first lit pixel or once the offset
                                    // passes reach.
                                    if (pixels[i3 - ConstantTable.GetInt(163996)] == 0)
                                    {
                                       leftOffset = ConstantTable.GetInt(164000);
                                       leftBlocked = ConstantTable.GetInt(164004) != 0;
                                       // The offset is tested before it is increased. With a step
                                       // of one and a reach of 3, offsets 1 to 4 are visited, so
                                       // the walk can reach one step past reach.
                                       while (!leftBlocked && leftOffset <= reach)
                                       {
                                          leftOffset += ConstantTable.GetInt(164008);
                                          if (pixels[i3 - leftOffset] != 0)
                                          {
                                             leftBlocked = ConstantTable.GetInt(164012) != 0;
                                          }
                                          else if (baseMask[i3 - leftOffset] != 0)
                                          {
                                             pixels[i3 - leftOffset] = (byte)ConstantTable.GetInt(164016);
                                          }
                                       }
                                    }
                                    else if (pixels[i3 + ConstantTable.GetInt(164020)] == 0)
                                    {
                                       rightOffset = ConstantTable.GetInt(164024);
                                       rightBlocked = ConstantTable.GetInt(164028) != 0;
                                       while (!rightBlocked && rightOffset <= reach)
                                       {
                                          rightOffset += ConstantTable.GetInt(164032);
                                          if (pixels[i3 + rightOffset] != 0)
                                          {
                                             rightBlocked = ConstantTable.GetInt(164036) != 0;
                                          }
                                          else if (baseMask[i3 + rightOffset] != 0)
                                          {
                                             pixels[i3 + rightOffset] = (byte)ConstantTable.GetInt(164040);
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                           // A grid point grows only when its distance exceeds the threshold. The
                           // radius is the excess divided by the divisor, capped at maxRadius.
                           // With a threshold of 10 and a divisor of 4, a distance of 30 gives a
                           // radius of 5, and a distance of 13 gives 0 through integer division.
                           threshold = ConstantTable.GetInt(164052);
                           divisor = ConstantTable.GetInt(164056);
                           for (gx = halfCell; gx < width - halfCell; gx += cellSize)
                           {
                              for (gy = halfCell; gy < height - halfCell; gy += cellSize)
                              {
                                 gi = gx + width * gy;
                                 if (distances[gi] > threshold)
                                 {
                                    excess = distances[gi] - threshold;
                                    radius = excess / divisor;
                                    if (radius > maxRadius)
                                    {
                                       radius = maxRadius;
                                    }
                                    if (pixels[gi] == ConstantTable.GetInt(164060) || pixels[gi] == ConstantTable.GetInt(164064) || pixels[gi] == ConstantTable.GetInt(164068))
                                    {
                                       this.GrowCell(radius, gx, gy, pixels);
                                    }
                                 }
                                 // The offset grid point is tested on its own, using the same
                                 // threshold, divisor and cap and its own distance and pixel
                                 // value.
                                 gi = gx + halfCell + width * (gy + halfCell);
                                 if (distances[gi] > threshold)
                                 {
                                    excess2 = distances[gi] - threshold;
                                    radius2 = excess2 / divisor;
                                    if (radius2 > maxRadius)
                                    {
                                       radius2 = maxRadius;
                                    }
                                    if (pixels[gi] == ConstantTable.GetInt(164072) || pixels[gi] == ConstantTable.GetInt(164076) || pixels[gi] == ConstantTable.GetInt(164080))
                                    {
                                       this.GrowCell(radius2, gx + halfCell, gy + halfCell, pixels);
                                    }
                                 }
                              }
                           }
                           // Pixels above a given value are counted into the instance fields
                           // bytesWritten or totalBytes, depending on whether they equal one
                           // value. These totals keep adding up across every layer of the run.
                           for (k5 = ConstantTable.GetInt(164084); k5 < (int)ArrayLengthGetter.GetLength(pixels); k5 += ConstantTable.GetInt(164104))
                           {
                              if (pixels[k5] > ConstantTable.GetInt(164088))
                              {
                                 if (pixels[k5] == ConstantTable.GetInt(164092))
                                 {
                                    bytesWritten += ConstantTable.GetInt(164096);
                                 }
                                 else
                                 {
                                    totalBytes += ConstantTable.GetInt(164100);
                                 }
                              }
                           }
                        }
                        // exportWatch is started and stopped twice per layer, once around counting
                        // and once around progress reporting, so the time spent writing the layer
                        // falls only under buildWatch.
                        SingletonHolder0753.Call(exportWatch);
                        // pixelCount is the number of non-zero bytes in the final layer. It goes
                        // into the layer name, the Slice record and the PrinterLink layer write.
                        pixelCount = ConstantTable.GetInt(164108);
                        for (k6 = ConstantTable.GetInt(164112); k6 < (int)ArrayLengthGetter.GetLength(pixels); k6 += ConstantTable.GetInt(164120))
                        {
                           if (pixels[k6] != 0)
                           {
                              pixelCount += ConstantTable.GetInt(164116);
                           }
                        }
                        SingletonHolder1036.Call(InstanceHolder0676.Invoke(this), pixelCount);
                        // layerName combines the layer number, the slice thickness and the lit
                        // pixel count through a resource format. It names both the Slice record
                        // and, for codes with no writer, the saved image file.
                        layerName = FormatLayerName(layer, SageRegistry.Call(slice), pixelCount, ResourceKeys.Get(148177));
                        // A layer with no lit pixels is recorded in pixelCounts when it lies more
                        // than a constant short of the layer total.
                        if (layer < SingletonHolder0285.Invoke(this) - ConstantTable.GetInt(164124) && pixelCount == 0)
                        {
                           SingletonHolder1036.Call(pixelCounts, layer);
                        }
                        StopwatchStopper.Call(exportWatch);
                        // One Slice record is appended per written layer, holding the name, the
                        // formatted thickness and the lit pixel count.
                        List<Slice> sliceList = Holder62.Call(SingletonHolder1145.Invoke(this));
                        Slice record = InstanceHolder0434.Invoke();
                        InstanceHolder1112.Call(record, layerName);
                        thickness = SageRegistry.Call(slice);
                        SliceThicknessSetter.Call(record, FloatFormatter.Invoke(ref thickness));
                        DahliaVault.Call(record, pixelCount);
                        SliceListAdder.Call(sliceList, record);
                        if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164128) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164132) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164136) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164140))
                        {
                           SingletonHolder0753.Call(buildWatch);
                           // The LayerImage is encoded with the SliceWriter's own layer encoding
                           // and released right after WriteLayer, so each layer's encoded image
                           // lives only for that write.
                           layerImage = new LayerImage(pixels, SingletonHolder0212.Invoke(), layer - ConstantTable.GetInt(164144), InstanceHolder0934.Invoke(this).Writer.LayerEncoding, (byte)ConstantTable.GetInt(164148));
                           // Each writer receives layer minus a constant as the layer position
                           // rather than layer itself.
                           InstanceHolder0934.Invoke(this).WriteLayer(OutputStreamGetter.Invoke(this), layerImage, layer - ConstantTable.GetInt(164152));
                           layerImage.Release();
                           StopwatchStopper.Call(buildWatch);
                        }
                        else if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164156))
                        {
                           SingletonHolder0753.Call(buildWatch);
                           PrinterLinkGetter.Invoke(this).WriteLayer(OutputStreamGetter.Invoke(this), pixels, layer - ConstantTable.GetInt(164160), width, height, pixelCount);
                           StopwatchStopper.Call(buildWatch);
                        }
                        else if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164164))
                        {
                           SingletonHolder0753.Call(buildWatch);
                           Holder773.Invoke(this).WriteLayer(OutputStreamGetter.Invoke(this), pixels, SingletonHolder0212.Invoke(), layer - ConstantTable.GetInt(164168));
                           StopwatchStopper.Call(buildWatch);
                        }
                        else if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164172))
                        {
                           SingletonHolder0753.Call(buildWatch);
                           ReedHolder.Invoke(this).WriteLayerEntry(OutputStreamGetter.Invoke(this), pixels, SingletonHolder0212.Invoke(), layer - ConstantTable.GetInt(164176));
                           StopwatchStopper.Call(buildWatch);
                        }
                        else if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164180))
                        {
                           SingletonHolder0753.Call(buildWatch);
                           YewToken.Invoke(this).WriteLayer(OutputStreamGetter.Invoke(this), pixels, SingletonHolder0212.Invoke(), layer - ConstantTable.GetInt(164184), width, height);
                           StopwatchStopper.Call(buildWatch);
                        }
                        else if (InstanceHolder32.Call(SharedHolder47.Invoke()))
                        {
                           this.SaveLayerImage(InstanceHolder1074.Invoke(UserValidator.Invoke(this), layerName), pixels, width, height);
                        }
                        else
                        {
                           this.SaveLayerBitmap(InstanceHolder1074.Invoke(UserValidator.Invoke(this), layerName), pixels, width, height, layer);
                        }
                        SingletonHolder0753.Call(exportWatch);
                        // In the reversed direction the progress value is mirrored, so it still
                        // rises as layer falls. With a total of 200 and a layer of 150,
                        // progressLayer is 50 plus a constant.
                        progressLayer = layer;
                        if (writeDebugFiles)
                        {
                           progressLayer = SingletonHolder0285.Invoke(this) - layer + ConstantTable.GetInt(164188);
                        }
                        // percent scales progressLayer by the layer total. If the scale constant
                        // were 100, layer 50 of 200 would give 25.
                        percent = (int)(progressLayer / (double)SingletonHolder0285.Invoke(this) * ConstantTable.GetDouble(164192));
                        // The progress reporter is optional and is checked for null. ContourTable
                        // always receives the same percent and layer.
                        if (InstanceHolder922.Invoke(this) != null)
                        {
                           InstanceHolder922.Invoke(this).SetProgress(percent);
                           InstanceHolder922.Invoke(this).ShowLayer(progressLayer);
                        }
                        ContourTable.Invoke().SetProgress(percent);
                        if (InstanceHolder0977.Call(StaticHolder21.Invoke()))
                        {
                           ContourTable.Invoke().ShowLayer(progressLayer, MaterialLibrary.Invoke());
                        }
                        else
                        {
                           ContourTable.Invoke().ShowLayer(progressLayer, InstanceHolder11112.Invoke());
                        }
                        StopwatchStopper.Call(exportWatch);
                        // step advances after the layer has been written, so a break from
                        // ContinueCheck leaves the current step unwritten.
                        step += ConstantTable.GetInt(164200);
                     }
                  }
               }
               finally
               {
                  // The slice enumerator is disposed whether the loop ends normally, is cut short
                  // by ContinueCheck or throws.
                  if (sliceEnumerator != null)
                  {
                     StaticHolder082.Call(sliceEnumerator);
                  }
               }
               // FinishSlicing and the preview release run after the loop, including after a
               // cancelled run.
               ContourTable.Invoke().FinishSlicing();
               if (preview != null)
               {
                  ImageDisposer.Call(preview);
               }
               // The stream is finished with Sentinel009 and then closed with OutputCloser only
               // for the listed codes. Codes that open no stream skip both calls.
               if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164204) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164208) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164212) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164216) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164220) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164224) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164228) || (int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetInt(164232))
               {
                  Sentinel009.Call(OutputStreamGetter.Invoke(this));
                  OutputCloser.Call(OutputStreamGetter.Invoke(this));
               }
               StopwatchStopper.Call(stopwatch);
            }
            // result stays empty unless WriteExport and ExportArchive run. It is passed to
            // Complete together with exportDone, so the receiver can tell the two outcomes apart.
            result = "";
            if (!exportDone)
            {
               this.WriteExport();
               result = this.ExportArchive();
            }
            // This cleanup also runs after the mask, support and brim branches. writeDebugFiles
            // goes back to its default so that the next run does not inherit the reversed
            // direction.
            StopwatchStopper.Call(sliceWatch);
            writeDebugFiles = ConstantTable.GetInt(164236) != 0;
            ContourTable.Invoke().Reset();
            // ContourTable is reset and the SingletonHolder0604 flag is set before Complete is
            // called, so any code reacting to Complete sees the reset state.
            SingletonHolder0604.Invoke(this, ConstantTable.GetInt(164240) != 0);
            if (InstanceHolder922.Invoke(this) != null)
            {
               InstanceHolder922.Invoke(this).Complete(result, exportDone);
            }
         }
         catch (Exception ex)
         {
            // The report array gets one slot per local, each at its own constant index. Locals
            // that were never reached keep the initial zero or null values, which show how far the
            // run got.
            object[] state = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(164244));
            state[ConstantTable.GetInt(164248)] = this;
            state[ConstantTable.GetInt(164252)] = width;
            state[ConstantTable.GetInt(164256)] = height;
            state[ConstantTable.GetInt(164260)] = scratch;
            state[ConstantTable.GetInt(164264)] = overlay;
            state[ConstantTable.GetInt(164268)] = accumulated;
            state[ConstantTable.GetInt(164272)] = edgeBuffer;
            state[ConstantTable.GetInt(164276)] = inverted;
            state[ConstantTable.GetInt(164280)] = baseMask;
            state[ConstantTable.GetInt(164284)] = heightLevels;
            state[ConstantTable.GetInt(164288)] = heightValues;
            state[ConstantTable.GetInt(164292)] = distances;
            state[ConstantTable.GetInt(164296)] = innerSize;
            state[ConstantTable.GetInt(164300)] = outerSize;
            state[ConstantTable.GetInt(164304)] = cellSizeF;
            state[ConstantTable.GetInt(164308)] = cellSize;
            state[ConstantTable.GetInt(164312)] = halfCell;
            state[ConstantTable.GetInt(164316)] = maxRadius;
            state[ConstantTable.GetInt(164320)] = result;
            state[ConstantTable.GetInt(164324)] = mode;
            state[ConstantTable.GetInt(164328)] = extension;
            state[ConstantTable.GetInt(164332)] = slicesPath;
            state[ConstantTable.GetInt(164336)] = linkPath;
            state[ConstantTable.GetInt(164340)] = imagePath;
            state[ConstantTable.GetInt(164344)] = projectPath2;
            state[ConstantTable.GetInt(164348)] = projectPath;
            state[ConstantTable.GetInt(164352)] = pixelSize;
            state[ConstantTable.GetInt(164356)] = scaledHeight;
            state[ConstantTable.GetInt(164360)] = bitmap;
            state[ConstantTable.GetInt(164364)] = graphics;
            state[ConstantTable.GetInt(164368)] = column;
            state[ConstantTable.GetInt(164372)] = row;
            state[ConstantTable.GetInt(164376)] = stlEnumerator;
            state[ConstantTable.GetInt(164380)] = stl;
            state[ConstantTable.GetInt(164384)] = bounds;
            state[ConstantTable.GetInt(164388)] = margin;
            state[ConstantTable.GetInt(164392)] = minX;
            state[ConstantTable.GetInt(164396)] = maxX;
            state[ConstantTable.GetInt(164400)] = minY;
            state[ConstantTable.GetInt(164404)] = maxY;
            state[ConstantTable.GetInt(164408)] = level;
            state[ConstantTable.GetInt(164412)] = px;
            state[ConstantTable.GetInt(164416)] = py;
            state[ConstantTable.GetInt(164420)] = shiftedY;
            state[ConstantTable.GetInt(164424)] = shiftedX;
            state[ConstantTable.GetInt(164428)] = flippedY;
            state[ConstantTable.GetInt(164432)] = index;
            state[ConstantTable.GetInt(164436)] = maskGenerator;
            state[ConstantTable.GetInt(164440)] = i;
            state[ConstantTable.GetInt(164444)] = supportPath;
            state[ConstantTable.GetInt(164448)] = supportGenerator;
            state[ConstantTable.GetInt(164452)] = brimPath;
            state[ConstantTable.GetInt(164456)] = brimGenerator;
            state[ConstantTable.GetInt(164460)] = slices;
            state[ConstantTable.GetInt(164464)] = layer;
            state[ConstantTable.GetInt(164468)] = stopwatch;
            state[ConstantTable.GetInt(164472)] = raftLayers;
            state[ConstantTable.GetInt(164476)] = raftGenerator;
            state[ConstantTable.GetInt(164480)] = sliceEnumerator;
            state[ConstantTable.GetInt(164484)] = slice;
            state[ConstantTable.GetInt(164488)] = step;
            state[ConstantTable.GetInt(164492)] = pixels;
            state[ConstantTable.GetInt(164496)] = pixelCount;
            state[ConstantTable.GetInt(164500)] = layerName;
            state[ConstantTable.GetInt(164504)] = progressLayer;
            state[ConstantTable.GetInt(164508)] = percent;
            state[ConstantTable.GetInt(164512)] = ox;
            state[ConstantTable.GetInt(164516)] = oy;
            state[ConstantTable.GetInt(164520)] = oi;
            state[ConstantTable.GetInt(164524)] = overlayIndex;
            state[ConstantTable.GetInt(164528)] = ratio;
            state[ConstantTable.GetInt(164532)] = shadeLevel;
            state[ConstantTable.GetInt(164536)] = shade;
            state[ConstantTable.GetInt(164540)] = k1;
            state[ConstantTable.GetInt(164544)] = k2;
            state[ConstantTable.GetInt(164548)] = border;
            state[ConstantTable.GetInt(164552)] = layerFraction;
            state[ConstantTable.GetInt(164556)] = reach;
            state[ConstantTable.GetInt(164560)] = threshold;
            state[ConstantTable.GetInt(164564)] = divisor;
            state[ConstantTable.GetInt(164568)] = y1;
            state[ConstantTable.GetInt(164572)] = x1;
            state[ConstantTable.GetInt(164576)] = i1;
            state[ConstantTable.GetInt(164580)] = k3;
            state[ConstantTable.GetInt(164584)] = y2;
            state[ConstantTable.GetInt(164588)] = x2;
            state[ConstantTable.GetInt(164592)] = i2;
            state[ConstantTable.GetInt(164596)] = k4;
            state[ConstantTable.GetInt(164600)] = cx;
            state[ConstantTable.GetInt(164604)] = cy;
            state[ConstantTable.GetInt(164608)] = y3;
            state[ConstantTable.GetInt(164612)] = x3;
            state[ConstantTable.GetInt(164616)] = i3;
            state[ConstantTable.GetInt(164620)] = newReach;
            state[ConstantTable.GetInt(164624)] = leftOffset;
            state[ConstantTable.GetInt(164628)] = leftBlocked;
            state[ConstantTable.GetInt(164632)] = rightOffset;
            state[ConstantTable.GetInt(164636)] = rightBlocked;
            state[ConstantTable.GetInt(164640)] = gx;
            state[ConstantTable.GetInt(164644)] = gy;
            state[ConstantTable.GetInt(164648)] = gi;
            state[ConstantTable.GetInt(164652)] = excess;
            state[ConstantTable.GetInt(164656)] = radius;
            state[ConstantTable.GetInt(164660)] = excess2;
            state[ConstantTable.GetInt(164664)] = radius2;
            state[ConstantTable.GetInt(164668)] = k5;
            state[ConstantTable.GetInt(164672)] = k6;
            state[ConstantTable.GetInt(164676)] = thickness;
            state[ConstantTable.GetInt(164680)] = layerImage;
            // The report is made before rethrowing. The bare throw keeps the original stack trace,
            // so callers still receive the original exception.
            ErrorReporter.Report(ex, state);
            throw;
         }
      }
   }
}
