/*
 * WriteExport loops over a sequence of export entries and writes one output per entry, choosing
 * how by the number UpdateManifest returns for it, and appends each written path to FilePaths.
 * After the loop it may add one ValueFormatter export. It then checks ContextCodeReader and
 * StaticHolder096 to write a build config set, a package or a text package. The first two of those
 * branches return early, so at most one of the three is written. FilePaths is the shared state and
 * collects the paths in the order they were written.
 */
namespace App {
    public sealed partial class ExportBuilder {
        public void WriteExport() {
            // The enumerator is disposed in the finally block, so it is released even when a write
            // inside the loop throws.
            var enumerator = EmitterProfile.Call(HolderPair018.Call(StaticHolder21.Invoke()));
            try {
                while (SingletonHolder0635.Invoke(ref enumerator)) {
                    var exportFile = InstanceHolder012.Invoke(ref enumerator);
                    // When InstanceHolder1346 holds for the entry's file name and resource string
                    // 1732, the directory from the combined path is created if missing, before any
                    // branch below writes into it.
                    if (InstanceHolder1346.Call(FileNameProxy.Call(exportFile), ResourceKeys.GetString(1732))) {
                        var directory = InstanceHolder01.Invoke(InstanceHolder1074.Invoke(UserValidator.Invoke(this), FileNameProxy.Call(exportFile)));
                        if (!InstanceHolder1094.Invoke(directory)) {
                            var created = HistoryLog.Invoke(directory);
                        }
                    }
                    // UpdateManifest is read again in each else-if. An entry whose number matches
                    // none of the branches writes nothing and adds no path. Number 0 saves into
                    // the base location from UserValidator rather than into a path combined with
                    // the entry's file name.
                    if ((int)UpdateManifest.Call(exportFile) == 0) {
                        ListAddProxy.Call(FilePaths, SingletonHolder1145.Invoke(this).SaveTo(UserValidator.Invoke(this)));
                    }
                    else if ((int)UpdateManifest.Call(exportFile) == ConstantTable.GetValue(165184)) {
                        var options = new ExposureOptions(StaticHolder21.Invoke());
                        // DefaultImages.Thumbnail is only a starting value: both branches below
                        // replace it, with the decoded value or with GetPreview.
                        var preview = DefaultImages.Thumbnail;
                        if (!ErrorReporter3.Call(StaticHolder21.Invoke())) {
                            preview = options.Decode(InstanceHolder1294.Call(StaticHolder21.Invoke()));
                        }
                        else {
                            preview = StaticHolder21.Invoke().GetPreview();
                        }
                        // When the chosen preview is null, nothing is written and the path is not
                        // added.
                        if (preview != null) {
                            SharedHolder11.Call(preview, InstanceHolder1074.Invoke(UserValidator.Invoke(this), FileNameProxy.Call(exportFile)), Holder77.Invoke());
                            ListAddProxy.Call(FilePaths, InstanceHolder1074.Invoke(UserValidator.Invoke(this), FileNameProxy.Call(exportFile)));
                        }
                    }
                    else if ((int)UpdateManifest.Call(exportFile) == ConstantTable.GetValue(165188)) {
                        ListAddProxy.Call(FilePaths, SingletonHolder0212.Invoke().SaveTo(InstanceHolder1074.Invoke(UserValidator.Invoke(this), FileNameProxy.Call(exportFile))));
                    }
                    else if ((int)UpdateManifest.Call(exportFile) == ConstantTable.GetValue(165192)) {
                        ListAddProxy.Call(FilePaths, StaticHolder21.Invoke().SaveTo(InstanceHolder1074.Invoke(UserValidator.Invoke(this), FileNameProxy.Call(exportFile))));
                    }
                    else if ((int)UpdateManifest.Call(exportFile) == ConstantTable.GetValue(165196)) {
                        // EmberSentinel picks only the source image. Both branches resize with the
                        // same two entry values and write to the same combined path.
                        if (EmberSentinel.Call(exportFile)) {
                            var resized = ImageResizer.Resize(InstanceHolder135.Invoke(this), SingletonHolder0995.Call(exportFile), InstanceHolder1249.Call(exportFile));
                            SharedHolder11.Call(resized, InstanceHolder1074.Invoke(UserValidator.Invoke(this), FileNameProxy.Call(exportFile)), Holder77.Invoke());
                        }
                        else {
                            var resizedVault = ImageResizer.Resize(HazelVault.Invoke(this), SingletonHolder0995.Call(exportFile), InstanceHolder1249.Call(exportFile));
                            SharedHolder11.Call(resizedVault, InstanceHolder1074.Invoke(UserValidator.Invoke(this), FileNameProxy.Call(exportFile)), Holder77.Invoke());
                        }
                        // The path is added once, after whichever branch ran.
                        ListAddProxy.Call(FilePaths, InstanceHolder1074.Invoke(UserValidator.Invoke(this), FileNameProxy.Call(exportFile)));
                    }
                    else if ((int)UpdateManifest.Call(exportFile) == ConstantTable.GetValue(165200)) {
                        // The entry's text goes through two token passes, one per source.
                        // InstanceHolderEightySix then takes resource key 148184 and the value
                        // SharedHolder21 produces from the count, before the result is written to
                        // the combined path.
                        var text = EmberAnchor.Call(exportFile);
                        text = StaticHolder21.Invoke().ApplyTokens(text);
                        text = SingletonHolder0212.Invoke().ApplyTokens(text);
                        var template = text;
                        var key = ResourceKeys.GetString(148184);
                        var count = SingletonHolder0285.Invoke(this);
                        text = InstanceHolderEightySix.Call(template, key, SharedHolder21.Invoke(ref count));
                        Holder692.Invoke(InstanceHolder1074.Invoke(UserValidator.Invoke(this), FileNameProxy.Call(exportFile)), text);
                        ListAddProxy.Call(FilePaths, InstanceHolder1074.Invoke(UserValidator.Invoke(this), FileNameProxy.Call(exportFile)));
                    }
                }
            }
            finally {
                // Runs whether the loop finishes or throws.
                enumerator.Dispose();
            }
            // This export runs only when InstanceHolder00510 holds and ContextCodeReader differs
            // from constant 165204. It does not stop the checks below from running.
            if (InstanceHolder00510.Call(StaticHolder21.Invoke())) {
                if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) != ConstantTable.GetValue(165204)) {
                    var formatter = new ValueFormatter(ConstantTable.GetValue(165208) != 0);
                    var prepared = formatter.Prepare(InstanceHolder0332.Call(StaticHolder21.Invoke()), HolderPair029.Call(StaticHolder21.Invoke()), Maple.Call(StaticHolder21.Invoke()));
                    ListAddProxy.Call(FilePaths, formatter.Export(InstanceHolder1074.Invoke(UserValidator.Invoke(this), InstanceHolder1373.Call(StaticHolder21.Invoke())), SingletonHolder1145.Invoke(this), StaticHolder21.Invoke(), SingletonHolder0212.Invoke()));
                }
            }
            // This branch returns, so the package and text package outputs are skipped whenever it
            // matches.
            if ((int)ContextCodeReader.Call(StaticHolder21.Invoke()) == ConstantTable.GetValue(165212)) {
                var buildConfig = Ivy.Invoke(SingletonHolder0212.Invoke(), StaticHolder21.Invoke());
                ListAddProxy.Call(FilePaths, BuildConfigProxy.Call(buildConfig, UserValidator.Invoke(this)));
                ListAddProxy.Call(FilePaths, SingletonHolder0675.Invoke(InstanceHolder0234.Invoke(SingletonHolder1145.Invoke(this)), UserValidator.Invoke(this)));
                var configFormatter = new ValueFormatter(ConstantTable.GetValue(165216) != 0);
                var configPrepared = configFormatter.Prepare(InstanceHolder0332.Call(StaticHolder21.Invoke()), HolderPair029.Call(StaticHolder21.Invoke()), Maple.Call(StaticHolder21.Invoke()));
                // Unlike the export above, this call also passes a fresh Ivy result, computed
                // again here rather than reusing buildConfig.
                ListAddProxy.Call(FilePaths, configFormatter.Export(InstanceHolder1074.Invoke(UserValidator.Invoke(this), InstanceHolder1373.Call(StaticHolder21.Invoke())), SingletonHolder1145.Invoke(this), StaticHolder21.Invoke(), SingletonHolder0212.Invoke(), Ivy.Invoke(SingletonHolder0212.Invoke(), StaticHolder21.Invoke())));
                return;
            }
            // Either of two StaticHolder096 values selects the package output. The branch returns,
            // so the text package check below is not reached.
            if ((int)StaticHolder096.Invoke() == ConstantTable.GetValue(165220) || (int)StaticHolder096.Invoke() == ConstantTable.GetValue(165224)) {
                var packageWriter = new PackageWriter();
                // The package path is built from the base location, resource strings 1732 and
                // 148220, and the SingletonHolder0382 value passed through InstanceHolderEightySix
                // with resource key 148207 and an empty string.
                var packagePath = ReaderHolder.Invoke(UserValidator.Invoke(this), ResourceKeys.GetString(1732), InstanceHolderEightySix.Call(SingletonHolder0382.Invoke(this), ResourceKeys.GetString(148207), ""), ResourceKeys.GetString(148220));
                // If InstanceHolder1198 holds for the path, SingletonHolder1002 handles it before
                // the stream is opened.
                if (InstanceHolder1198.Invoke(packagePath)) {
                    SingletonHolder1002.Invoke(packagePath);
                }
                var packageStream = SingletonHolder0062.Invoke(packagePath);
                try {
                    packageWriter.Write(packageStream, SingletonHolder0212.Invoke(), StaticHolder21.Invoke(), SingletonHolder1145.Invoke(this));
                }
                finally {
                    // The stream is closed in finally. The path is added only after Write returns
                    // normally, because an exception leaves the method before that line.
                    if (packageStream != null) {
                        StaticHolder082.Call(packageStream);
                    }
                }
                ListAddProxy.Call(FilePaths, packagePath);
                return;
            }
            if ((int)StaticHolder096.Invoke() == ConstantTable.GetValue(165228)) {
                // The text package goes to a fixed resource name under the base location and has
                // no existence check before opening.
                var textPath = InstanceHolder1074.Invoke(UserValidator.Invoke(this), ResourceKeys.GetString(148229));
                var textWriter = new TextPackageWriter();
                var textStream = SingletonHolder0062.Invoke(textPath);
                try {
                    textWriter.Write(textStream, SingletonHolder0212.Invoke(), StaticHolder21.Invoke());
                }
                finally {
                    if (textStream != null) {
                        StaticHolder082.Call(textStream);
                    }
                }
                // As with the package, the path is recorded only when writing did not throw.
                ListAddProxy.Call(FilePaths, textPath);
            }
        }
    }
}
