using Models.Enum;
namespace Models
{
    public class ImageAnalysisResult
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public string Format { get; set; } = "";
        public string TopPrediction { get; set; } = "";
        public List<Prediction> Results { get; set; } = new List<Prediction>();
        /// <summary>
        /// A new GUID string is generated per instance unless overwritten.
        /// </summary>
        public string UniqueIdentifier { get; set; } = Guid.NewGuid().ToString();
        public double Confidence { get; set; }
        /// <summary>
        /// Defaults to CPU, the enum's zero value, when never assigned.
        /// </summary>
        public ExecutionProvider Provider { get; set; }
        public bool Success { get; set; }
        public string? ErrorMessage { get; set; }
        public string? ImageFileName { get; set; }
    }
    public class Prediction
    {
        public string Label { get; set; } = "";
        public double Confidence { get; set; }
    }
}
