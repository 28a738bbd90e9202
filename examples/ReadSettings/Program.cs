/*
 * Loads the settings JSON file named by the single argument, prints one summary line per label
 * entry, then echoes the whole object as indented JSON.
 */
using System.Text.Json;
using Models.Configuration;

namespace ReadSettings
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // Any argument count but one prints usage to standard error and exits with 1.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project examples/ReadSettings -- <settings.json>");
                return 1;
            }

            var settings = JsonSerializer.Deserialize<SettingsRoot>(File.ReadAllText(args[0]))!;

            foreach (var label in settings.LabelItems)
            {
                Console.WriteLine($"{label.FriendlyLabelName} ({label.ModelLabelName}): enabled {label.IsEnabled}, threshold {label.AcceptableThreshold}");
            }

            Console.WriteLine(JsonSerializer.Serialize(settings, new JsonSerializerOptions { WriteIndented = true }));
            return 0;
        }
    }
}
