using System;
using System.Drawing;
using PatternRecognition.FingerprintRecognition.Core;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            var sdk = new FR.MatchingSDK.MatchingSDK();
            Bitmap unknownImg = ImageLoader.LoadImage(args[0]);
            Bitmap knownImg = ImageLoader.LoadImage(args[1]);
            var unknownMinutae = sdk.ExtractMinutaeFromFingerprint(unknownImg);
            var knownMinutae = sdk.ExtractMinutaeFromFingerprint(knownImg);
            var m_unknownMinutae = sdk.BuildMtripletsFeature(unknownMinutae);
            var m_knownMinutae = sdk.BuildMtripletsFeature(knownMinutae);
            var matchingResult = sdk.MatchLantentPrint(m_unknownMinutae, m_knownMinutae);
            
            string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(matchingResult);
            Console.WriteLine( jsonString );
        }
    }
}
