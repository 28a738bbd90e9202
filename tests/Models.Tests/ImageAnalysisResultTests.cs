/*
 * Checks that an image analysis result survives a System.Text.Json round trip with its identifier,
 * provider and prediction list intact.
 */
using System.Text.Json;
using Models.Enum;

namespace Models.Tests
{
    public class ImageAnalysisResultTests
    {
        [Fact]
        public void ResultKeepsPredictionsProviderAndIdentifierThroughJson()
        {
            var result = new ImageAnalysisResult
            {
                TopPrediction = "cat",
                Provider = ExecutionProvider.CUDA,
                Results = new List<Prediction>
                {
                    new Prediction { Label = "cat", Confidence = 0.9 },
                    new Prediction { Label = "dog", Confidence = 0.1 }
                }
            };

            var copy = JsonSerializer.Deserialize<ImageAnalysisResult>(JsonSerializer.Serialize(result))!;

            // UniqueIdentifier is never assigned here, so this checks that the value the object
            // starts with is carried through serialization.
            Assert.Equal(result.UniqueIdentifier, copy.UniqueIdentifier);
            Assert.Equal(ExecutionProvider.CUDA, copy.Provider);
            // Order is checked too: cat then dog, with 0.9 and 0.1 still paired to them.
            Assert.Equal(new[] { "cat", "dog" }, copy.Results.Select(p => p.Label));
            Assert.Equal(new[] { 0.9, 0.1 }, copy.Results.Select(p => p.Confidence));
        }
    }
}
