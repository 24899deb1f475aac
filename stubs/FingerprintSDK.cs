// Stand-ins for the fingerprint framework and FR.MatchingSDK (no registry serves them): minutiae are dark pixels, the match is the share of the unknown's the known holds too.
using System.Drawing;
using System.Linq;

namespace PatternRecognition.FingerprintRecognition.Core
{
    public static class ImageLoader
    {
        public static Bitmap LoadImage(string path) => new Bitmap(path);
    }
}

namespace FR.MatchingSDK
{
    public class MatchingSDK
    {
        public Point[] ExtractMinutaeFromFingerprint(Bitmap image) =>
            (from x in Enumerable.Range(0, image.Width)
             from y in Enumerable.Range(0, image.Height)
             where image.GetPixel(x, y).R < 128
             select new Point(x, y)).ToArray();

        public Point[] BuildMtripletsFeature(Point[] minutiae) => minutiae;

        public double MatchLantentPrint(Point[] unknown, Point[] known) =>
            (double)unknown.Intersect(known).Count() / unknown.Length;
    }
}
