// Stands in for the iris template engine ActiveX (iDataIrisAxLib): the engine is not installed,
// so no template is made and no pair of templates matches.
namespace iDataIrisAxLib
{
    public struct ImageInfo { }

    public interface IiDataIris
    {
        int CreateLongIrisCode(int format, object rawImage, int width, int height, out object template, out ImageInfo info);
        int MatchByLongIrisCode(int mode, object template1, object template2, int count, float threshold, ref int faceImageCount, out float score);
    }

    public class iDataIrisClass : IiDataIris
    {
        /// <summary>The result code of every call: the engine is not available.</summary>
        public const int EngineMissing = -1;

        public int CreateLongIrisCode(int format, object rawImage, int width, int height, out object template, out ImageInfo info)
        {
            template = null;
            info = new ImageInfo();
            return EngineMissing;
        }

        public int MatchByLongIrisCode(int mode, object template1, object template2, int count, float threshold, ref int faceImageCount, out float score)
        {
            score = 0f;
            return EngineMissing;
        }
    }
}
