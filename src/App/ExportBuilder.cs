/*
 * Holds the settings for one slice export (target folder, slice count, layer thickness, slice size
 * and processing flags) and runs slice building through BuildSlices. The constructor stores its
 * arguments and derives the folder names. It also works out a remaining-time figure, an optional
 * slice estimate and layer bounds, and may replace the slice size with a square one before
 * creating the preview bitmap. StartExport sets the running state and then calls BuildSlices,
 * either on a new thread or on the caller's thread. StopExport and IsExportComplete set and read
 * the completion flag, and CanExport leaves its decision to an external gate.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.IO;
using valvivo.slicer;
using valvivo.fsettings;


namespace App
{
    public sealed partial class ExportBuilder
    {
        string  folderPath;
        string  lastFolderPath;
        bool    isRunning;
        MainForm mainForm;
        int         sliceCount;
        float       layerThickness;
        int         sliceWidth, sliceHeight;
        bool    needsWaxSupportView;
        int waxCocoonSize;
        bool applyDlpFilter;
        bool applyGradientSlice;
        int     interlaceCount;
        bool createZipFile;
        SliceJob sliceJob;


        /// <summary>
        /// These public lists start empty when the object is built and are separate from
        /// white_pixel_counts, which the constructor creates.
        /// </summary>
        public List<int>        pixelCounts = new List<int>();
        public List<string>     FilePaths = new List<string>();
        public float layerExposure;
        public bool writeDebugFiles;
        bool runInBackground;
        Bitmap preview;
        bool exportDone;

        public long bytesWritten;
        public long totalBytes;

        /// <summary>
        /// estimatedSlices, firstLayer and lastLayer are only assigned when their guards in the
        /// constructor pass; otherwise they keep the default of 0.
        /// </summary>
        public int estimatedSlices;
        public float remainingSeconds;
        public int totalLayers;
        public int firstLayer;
        public int lastLayer;
        /// <summary>
        /// Three public stopwatches; sliceWatch is the one StartExport and StopExport pass to their
        /// helpers.
        /// </summary>
        public Stopwatch buildWatch = new Stopwatch();
        public Stopwatch sliceWatch = new Stopwatch();
        public Stopwatch exportWatch = new Stopwatch();

        Stopwatch screenshotWatch = new Stopwatch();
        Stopwatch zipWatch = new Stopwatch();
        List<int> whitePixelCountList;

        Bitmap screenshotImage;
        Bitmap transparentScreenshotImage;

        int sliceIndex;
        int layerIndex;

        internal ProgressReporter progressReporter;
        internal PrinterLink printerLink;
        internal ImageBuffer imageBuffer;
        internal ProjectFile2 sessionTimer;
        internal ProjectFile exportLog;
        internal FileStream logStream;
        public string exportPath = "";

        /// <summary>
        /// The parameters h, lth, sw and sh fill the slice count, layer thickness, width and
        /// height. The two trailing bitmaps default to null and are stored as given.
        /// </summary>
        public ExportBuilder(string fn, int h, float lth, int sw, int sh, bool gradient_slice, int interlace, bool waxsupportview_needed, int wax_cocoon_size, bool slice_dlp_compensated, 
                    SliceJob job, MainForm mainform = null , bool localrun = true, Bitmap img_transparent_aantekeningsview = null, Bitmap img_transparent_waxsupportview = null) {

            // The folder name depends on both the file-name argument and the layer thickness, so
            // different thicknesses can give different folders.
            folderName = BuildFolderName(InstanceHolder1074.Invoke(fn, ResourceKeys.GetString(1732)), lth);
            try {
                // Any exception here, for example the one the DirectoryInfo constructor raises for
                // a malformed path, is caught. lastFolderName then falls back to a fixed resource
                // string, so the constructor does not fail.
                lastFolderName = SingletonHolder0245.Invoke(new DirectoryInfo(folderName));
            }
            catch (Exception) {
                lastFolderName = ResourceKeys.GetString(148306);
            }

            // These assignments go through the property setters, which write the backing fields
            // directly without validation.
            this.mainform = mainform;
            nrof_slices = h;
            layer_thickness = lth;
            slice_w = sw;
            slice_h = sh;
            apply_gradient_slice = gradient_slice;
            interlace_count = interlace;
            this.waxsupportview_needed = waxsupportview_needed;
            this.wax_cocoon_size = wax_cocoon_size;
            this.apply_dlp_filter = slice_dlp_compensated;
            Job = job;

            // The figure is a constant minus a value from the shared object, divided by a second
            // constant. It can come out negative when the value is larger than the first constant.
            remainingSeconds = (ConstantTable.GetFloat(166124) - SingletonHolder0882.Invoke(SingletonHolder0212.Invoke())) / ConstantTable.GetFloat(166128);
            if (StaticHolder055.Invoke(SingletonHolder0212.Invoke()) > ConstantTable.GetFloat(166132)) {
                float w = StaticHolder0683.Invoke(StaticHolder21.Invoke()) / InstanceHolder0177.Invoke(StaticHolder21.Invoke());
                // The cast truncates toward zero, so a quotient of 12.9 gives 12 estimated slices.
                estimatedSlices = (int)(StaticHolder055.Invoke(SingletonHolder0212.Invoke()) / w);
            }
            totalLayers = Jonquil.Invoke(SingletonHolder0212.Invoke());
            // firstLayer and lastLayer each have their own guard, so one can be set while the
            // other stays 0.
            if (InstanceHolder061.Invoke(SingletonHolder0212.Invoke()) != ConstantTable.GetFloat(166136)) {
                firstLayer = SingletonHolder0212.Invoke().FirstLayerOf(StaticHolder21.Invoke());
            }
            if (LastLayerHolder.Invoke(SingletonHolder0212.Invoke()) != ConstantTable.GetFloat(166140)) {
                lastLayer = SingletonHolder0212.Invoke().LastLayerOf(StaticHolder21.Invoke());
            }

            runInBackground = localrun;
            // When this check passes, the height becomes the scaled size and the width is copied
            // from it. The sw and sh arguments are then discarded and the slice is square.
            if (InstanceHolder1294.Invoke(StaticHolder21.Invoke())) {
                slice_h = Machine.ScaleSliceSize(InstanceHolder0177.Invoke(StaticHolder21.Invoke()), InstanceHolder0759.Invoke(StaticHolder21.Invoke()));
                slice_w = slice_h;
            }

            // The preview is created after the possible square override, so it matches the final
            // slice size. The Bitmap constructor throws ArgumentException if either dimension is
            // zero or negative.
            preview = new Bitmap(slice_w, slice_h, (PixelFormat)ConstantTable.GetInt(166144));
            // Each builder gets its own empty list, so counts never carry over from an earlier
            // export object.
            white_pixel_counts = new List<int>();
            screenshot = img_transparent_aantekeningsview;
            screenshot_transparent = img_transparent_waxsupportview;
        }

        /// <summary>
        /// All the properties below are plain pass-throughs to the private fields above, with no
        /// checks or side effects.
        /// </summary>
        public string folderName {
            get {
                return folderPath;
            }
            set {
                folderPath = value;
            }
        }
		
        public string lastFolderName {
            get {
                return lastFolderPath;
            }
            set {
                lastFolderPath = value;
            }
        }

        internal bool running {
            get {
                return isRunning;
            }
            set {
                isRunning = value;
            }
        }

        internal MainForm mainform {
            get {
                return mainForm;
            }
            set {
                mainForm = value;
            }
        }

        public int nrof_slices {
            get {
                return sliceCount;
            }
            set {
                sliceCount = value;
            }
        }

        internal float layer_thickness {
            get {
                return layerThickness;
            }
            set {
                layerThickness = value;
            }
        }

        internal int slice_w {
            get {
                return sliceWidth;
            }
            set {
                sliceWidth = value;
            }
        }

        internal int slice_h {
            get {
                return sliceHeight;
            }
            set {
                sliceHeight = value;
            }
        }

        public bool waxsupportview_needed {
            get {
                return needsWaxSupportView;
            }
            set {
                needsWaxSupportView = value;
            }
        }

        internal int wax_cocoon_size {
            get {
                return waxCocoonSize;
            }
            set {
                waxCocoonSize = value;
            }
        }

        public bool apply_dlp_filter {
            get {
                return applyDlpFilter;
            }
            set {
                applyDlpFilter = value;
            }
        }

        public bool apply_gradient_slice {
            get {
                return applyGradientSlice;
            }
            set {
                applyGradientSlice = value;
            }
        }

        int interlace_count {
            get {
                return interlaceCount;
            }
            set {
                interlaceCount = value;
            }
        }

        public bool create_zipfile {
            get {
                return createZipFile;
            }
            set {
                createZipFile = value;
            }
        }

        public SliceJob Job {
            get {
                return sliceJob;
            }
            set {
                sliceJob = value;
            }
        }

        public List<int> white_pixel_counts {
            get {
                return whitePixelCountList;
            }
            set {
                whitePixelCountList = value;
            }
        }

        internal Bitmap screenshot {
            get {
                return screenshotImage;
            }
            set {
                screenshotImage = value;
            }
        }

        internal Bitmap screenshot_transparent {
            get {
                return transparentScreenshotImage;
            }
            set {
                transparentScreenshotImage = value;
            }
        }

        /// <summary>
        /// The running state and the two helper flags come from ConstantTable entries tested
        /// against zero. They are set before any building begins, so the state is in place when
        /// BuildSlices starts.
        /// </summary>
        public void StartExport() {
            running = ConstantTable.GetInt(162640) != 0;
            SingletonHolder1175.Invoke(ConstantTable.GetInt(162644) != 0);
            BoundsCalculator.Enabled = ConstantTable.GetInt(162648) != 0;
            SingletonHolder0753.Invoke(sliceWatch);

            // In background mode a thread is made around BuildSlices, handed to two helpers, and
            // StartExport returns at once without waiting. In local mode BuildSlices runs on the
            // calling thread and StartExport returns only when it finishes.
            if (runInBackground) {
                Thread thread = CobaltCell.Invoke(new ThreadStart(BuildSlices));
                SingletonHolder0083.Invoke(thread, ConstantTable.GetInt(162652) != 0);
                InstanceHolder1011.Invoke(thread);
                return;
            }
            BuildSlices();
        }

        /// <summary>
        /// The completion and running flags are read from ConstantTable entries after sliceWatch is
        /// passed to WatchStopper.
        /// </summary>
        public void StopExport() {
            WatchStopper.Invoke(sliceWatch);
            exportDone = ConstantTable.GetInt(162656) != 0;
            running = ConstantTable.GetInt(162660) != 0;
        }

        /// <summary>
        /// The whole decision is made by ExportGate, which receives this instance.
        /// </summary>
        public bool CanExport() {
            return ExportGate.Invoke(this);
        }

        /// <summary>
        /// Returns the flag that StopExport sets; it stays false on a new builder until a value is
        /// assigned.
        /// </summary>
        public bool IsExportComplete() {
            return exportDone;
        }
    }
}
