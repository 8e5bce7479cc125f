namespace ScanToStore
{
    /// <summary>
    /// FileSize and FileSizeStr are separate properties. Nothing here keeps them in step.
    /// </summary>
    public class LogFileList
    {
        /// <summary>
        /// The file name, no extension
        /// </summary>
        public string FilenameNOEXT { get; set; }


        /// <summary>
        /// The actual file name.
        /// </summary>
        public string Filename { get; set; }


        /// <summary>
        /// Full path of the file.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// The file size in useful format.
        /// </summary>
        public string FileSizeStr { get; set; }

        /// <summary>
        /// File size in Int64 bytes
        /// </summary>
        public long FileSize { get; set; }

        /// <summary>
        /// Field for any use.
        /// </summary>
        public bool IsToggled { get; set; }
    }
}
