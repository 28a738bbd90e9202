/*
 * Mutable product identity settings whose initializers supply full and short names, empty about
 * and EULA texts, and version 1.2.
 */
namespace Models.Configuration
{
    public class AppSettingsModel
    {
        public string ProductNameFull { get; set; } = "Velretec Vision";
        public string ProductNameShort { get; set; } = "Vision";
        public string ProductAboutText { get; set; } = string.Empty;
        public string ProductEulaText { get; set; } = string.Empty;
        public decimal ProductVersion { get; set; } = 1.2m;
    }
}
