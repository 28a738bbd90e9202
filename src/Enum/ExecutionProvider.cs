namespace Models.Enum
{
    /// <summary>
    /// Defines the available execution providers for model inference.
    /// </summary>
    public enum ExecutionProvider
    {
        /// <summary>
        /// Use CPU for model execution (ONNX: CPU Execution Provider)
        /// </summary>
        CPU,
        
        /// <summary>
        /// Use CUDA GPU acceleration for model execution (ONNX: CUDA Execution Provider)
        /// </summary>
        CUDA,
        
        /// <summary>
        /// Use a DirectML compatible GPU for model execution (ONNX: DirectML Execution Provider)
        /// </summary>
        DirectML
    }
}
