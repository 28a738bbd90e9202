namespace Models.ONNX
{

    /// <summary>
    /// Represents the result of a detection operation, containing the detected label and its associated confidence level.
    /// </summary>
    /// <remarks>Use this class to store and access detection results, such as those returned by computer vision
    /// or classification models. The confidence value typically ranges from 0.0 to 1.0, where higher values indicate
    /// greater certainty in the detection.</remarks>
    public class DetectionResult
    {
        public string Label { get; set; }

        /// <summary>
        /// Confidence is decimal here but double in Prediction, so copying between them needs an
        /// explicit conversion.
        /// </summary>
        public decimal Confidence { get; set; }
    }

}
