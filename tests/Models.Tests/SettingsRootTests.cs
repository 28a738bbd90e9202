/*
 * Deserializes settings JSON into SettingsRoot with default serializer options, first with every
 * section filled and then with most left out, checking the values read and the defaults kept.
 */
using System.Text.Json;
using Models.Configuration;

namespace Models.Tests
{
    public class SettingsRootTests
    {
        [Fact]
        public void SettingsFileIsReadUnderItsAttributeNames()
        {
            // Each section is a JSON array even when it holds one entry, and keys must match the
            // expected names exactly because default options compare names case-sensitively.
            const string json = """
                {
                  "LabelItems": [
                    { "ModelLabelName": "cat", "FriendlyLabelName": "Cat", "IsEnabled": true, "AcceptableThreshold": 0.75 },
                    { "ModelLabelName": "dog", "FriendlyLabelName": "Dog", "IsEnabled": false, "AcceptableThreshold": 0.5 }
                  ],
                  "FilePaths": [ { "ModelPath": "model.onnx", "LabelPath": "labels.txt" } ],
                  "FolderPaths": [ { "LogFilePath": "logs", "SaveFileFolderPath": "found", "SelectedFolderPath": "images" } ],
                  "AdvancedSettings": [ { "MinimumFileSize": 1024, "EnableGPU": true, "MaximumSessions": 4, "Environment": "P", "APIPortNumber": 5000 } ]
                }
                """;

            var settings = JsonSerializer.Deserialize<SettingsRoot>(json)!;

            Assert.Equal(new[] { "cat", "dog" }, settings.LabelItems.Select(l => l.ModelLabelName));
            Assert.Equal("Dog", settings.LabelItems[1].FriendlyLabelName);
            Assert.True(settings.LabelItems[0].IsEnabled);
            Assert.False(settings.LabelItems[1].IsEnabled);
            // The threshold is compared as the decimal 0.75m, matching the 0.75 literal in the
            // JSON.
            Assert.Equal(0.75m, settings.LabelItems[0].AcceptableThreshold);
            Assert.Equal("model.onnx", settings.FilePaths[0].ModelPath);
            Assert.Equal("labels.txt", settings.FilePaths[0].LabelPath);
            Assert.Equal("found", settings.FolderPaths[0].SaveFileFolderPath);
            Assert.Equal("images", settings.FolderPaths[0].SelectedFolderPath);
            // FilePaths, FolderPaths and AdvancedSettings each hold one entry here, so index 0 is
            // the only one checked.
            var advanced = settings.AdvancedSettings[0];
            Assert.Equal(1024, advanced.MinimumFileSize);
            Assert.True(advanced.EnableGPU);
            Assert.Equal(4, advanced.MaximumSessions);
            Assert.Equal("P", advanced.Environment);
            Assert.Equal(5000, advanced.APIPortNumber);
        }

        [Fact]
        public void SectionsAndFieldsLeftOutKeepTheirDefaults()
        {
            // Only AdvancedSettings is supplied, with a single field; everything else must come
            // from the types' own initial values.
            var settings = JsonSerializer.Deserialize<SettingsRoot>("""{ "AdvancedSettings": [ { "MinimumFileSize": 10 } ] }""")!;

            // Absent sections come back as empty lists, not null.
            Assert.Empty(settings.LabelItems);
            Assert.Empty(settings.FilePaths);
            Assert.Empty(settings.FolderPaths);
            var advanced = Assert.Single(settings.AdvancedSettings);
            Assert.Equal(10, advanced.MinimumFileSize);
            // Fields missing from the entry keep their defaults: Environment is "U" and
            // IsInitialInstall is true.
            Assert.Equal("U", advanced.Environment);
            Assert.True(advanced.IsInitialInstall);
        }
    }
}
