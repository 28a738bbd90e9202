/*
 * Settings for reading and writing a JSON document through System.Text.Json. JsonPropertyName
 * fixes each key to the property's exact spelling, so a naming policy such as camelCase would not
 * change the keys. The root holds four sections, and each is a list rather than a single object.
 * Each list starts empty, so a document that lacks a key still yields an empty list instead of
 * null. Section properties carry defaults that apply whenever their keys are missing.
 */
using System.Text.Json.Serialization;

namespace Models.Configuration
{
    public class SettingsRoot
    {
        [JsonPropertyName("LabelItems")]
        public List<ClassificationLabel> LabelItems { get; set; } = new List<ClassificationLabel>();

        [JsonPropertyName("FilePaths")]
        public List<FilePathSettings> FilePaths { get; set; } = new List<FilePathSettings>();

        [JsonPropertyName("FolderPaths")]
        public List<FolderPathSettings> FolderPaths { get; set; } = new List<FolderPathSettings>();

        /// <summary>
        /// The property shares its name with its element type, so inside this class the bare name
        /// refers to the property.
        /// </summary>
        [JsonPropertyName("AdvancedSettings")]
        public List<AdvancedSettings> AdvancedSettings { get; set; } = new List<AdvancedSettings>();
    }
    
    public class FilePathSettings
    {
        [JsonPropertyName("ModelPath")]
        public string ModelPath { get; set; } = "";

        [JsonPropertyName("LabelPath")]
        public string LabelPath { get; set; } = "";
    }

    public class FolderPathSettings
    {
        [JsonPropertyName("LogFilePath")]
        public string LogFilePath { get; set; } = "";

        [JsonPropertyName("SaveFileFolderPath")]
        public string SaveFileFolderPath { get; set; } = "";

        [JsonPropertyName("SelectedFolderPath")]
        public string SelectedFolderPath { get; set; } = "";
    }

    public class AdvancedSettings
    {
        [JsonPropertyName("MinimumFileSize")]
        public int MinimumFileSize { get; set; } = 0;

        [JsonPropertyName("VerboseLoggingEnabled")]
        public bool VerboseLoggingEnabled { get; set; } = false;

        [JsonPropertyName("CopyFoundFilesToSaveFilePathFolder")]
        public bool CopyFoundFilesToSaveFilePathFolder { get; set; } = false;

        /// <summary>
        /// Defaults to true, so a section deserialized without this key counts as an initial
        /// install.
        /// </summary>
        [JsonPropertyName("IsInitialInstall")]
        public bool IsInitialInstall { get; set; } = true;

        /// <summary>
        /// Kept as one undivided string, and the format of its contents is not set here.
        /// </summary>
        [JsonPropertyName("ValidFileExtensions")]
        public string ValidFileExtensions { get; set; } = "";

        [JsonPropertyName("EnableGPU")]
        public bool EnableGPU { get; set; } = false;

        /// <summary>
        /// Separate JSON key from EnableGPU, and the two values are stored independently; both
        /// default to false.
        /// </summary>
        [JsonPropertyName("IsGPUEnabled")]
        public bool IsGPUEnabled { get; set; } = false;

        [JsonPropertyName("MinimumSessions")]
        public int MinimumSessions { get; set; } = 0;

        [JsonPropertyName("MaximumSessions")]
        public int MaximumSessions { get; set; } = 0;
        
        [JsonPropertyName("Environment")]
        public string Environment { get; set; } = "U";

        /// <summary>
        /// Has no initializer, so it is zero when the key is absent.
        /// </summary>
        [JsonPropertyName("APITimeOut")]
        public int APITimeOut { get; set; }
        
        [JsonPropertyName("APIPortNumber")]
        public int APIPortNumber { get; set; } = 0;
        
        [JsonPropertyName("StartAPIOnStartup")]
        public bool StartAPIOnStartup { get; set; } = false;
    }
}
