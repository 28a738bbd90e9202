/*
 * Holds one model label's display name, on/off flag and decimal acceptance threshold.
 */
namespace Models
{
    public class ClassificationLabel
    {
        public string ModelLabelName { get; set; }
        public string FriendlyLabelName { get; set; }
        public bool IsEnabled { get; set; }
        public decimal AcceptableThreshold { get; set; }
    }
}
