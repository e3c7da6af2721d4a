/*
 * Holds fixed English message templates as compile-time constants, each with composite-format
 * placeholders such as {0} to be filled by the caller.
 */
namespace Devart.SytaTor.Utils {
    public class ContentRes {
        #region Constants
        public const string DatabaseProvider_LoadFailed = "Failed to load database provider for {0}.";
        public const string OptionProvider_UnknownOptionPage = "Unknown option page \"{0}\".";
        public const string OptionProvider_UnknownOptionGroup = "Unknown option group \"{0}\".";
        public const string PropertyProvider_UnknownProperty = "Unknown property name \"{0}\".";
        /// <summary>
        /// Needs two values: {0} is the argument, {1} the method.
        /// </summary>
        public const string InvalidArgument = "Invalid argument \"{0}\" in method \"{1}\".";
        #endregion

        #region Constructor
        /// <summary>
        /// Private, so no instances exist; only the constants are used.
        /// </summary>
        private ContentRes() {
        }
        #endregion
    }
}
