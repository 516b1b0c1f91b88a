/*
 * Looks up the program's upload and file-error texts by key, through one resource manager made on
 * first use, with a culture that other code can set for every lookup. App's Resources class
 * derives from this class.
 */
namespace valvivo {
    using System.Globalization;
    using System.Resources;

    /// <summary>The program's own resource class: the upload texts. No resource texts ship with the program.</summary>
    internal class Resources {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Null until Culture is set; every property below passes it to GetString, so setting it
        /// changes all of their lookups at once.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Protected, so only derived types such as App's Resources can create an instance; all the
        /// lookups are static anyway.
        /// </summary>
        protected Resources() { }

        /// <summary>
        /// Made on the first read and kept in resourceMan, so every text property shares one
        /// manager.
        /// </summary>
        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new App.TextResourceManager("valvivo.Resources"));

        internal static CultureInfo Culture {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>
        /// Each property reads its text anew on every access, by a key spelled the same as the
        /// property's name.
        /// </summary>
        internal static string CourseFile => ResourceManager.GetString("CourseFile", resourceCulture);
        internal static string ErrorDetails => ResourceManager.GetString("ErrorDetails", resourceCulture);
        internal static string FileReadFailed => ResourceManager.GetString("FileReadFailed", resourceCulture);
        internal static string FileUploadFailed => ResourceManager.GetString("FileUploadFailed", resourceCulture);
        internal static string UploadCancelled => ResourceManager.GetString("UploadCancelled", resourceCulture);
        internal static string UploadJobCheckSettings => ResourceManager.GetString("UploadJobCheckSettings", resourceCulture);
        internal static string UploadJobFieldMissing => ResourceManager.GetString("UploadJobFieldMissing", resourceCulture);
        internal static string UploadJobHostMissing => ResourceManager.GetString("UploadJobHostMissing", resourceCulture);
        internal static string UploadJobIncorrectExt => ResourceManager.GetString("UploadJobIncorrectExt", resourceCulture);
        internal static string UploadJobIncorrectExt2 => ResourceManager.GetString("UploadJobIncorrectExt2", resourceCulture);
        internal static string UploadJobPathNotExit => ResourceManager.GetString("UploadJobPathNotExit", resourceCulture);
        internal static string UploadJobTargetMissing => ResourceManager.GetString("UploadJobTargetMissing", resourceCulture);
    }
}

namespace App {
    /// <summary>The resource class as App names it, with its proxy members beside the texts.</summary>
    internal partial class Resources : valvivo.Resources { }
}
