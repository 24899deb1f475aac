/*
 * Compares two fingerprint images named on the command line by extracting minutiae from each,
 * building Mtriplets features from them and printing the SDK's match result as JSON.
 */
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
            // Expects two arguments; with fewer, indexing args throws before any image loads.
            Bitmap unknownImg = ImageLoader.LoadImage(args[0]);
            Bitmap knownImg = ImageLoader.LoadImage(args[1]);
            var unknownMinutae = sdk.ExtractMinutaeFromFingerprint(unknownImg);
            var knownMinutae = sdk.ExtractMinutaeFromFingerprint(knownImg);
            var unknownMtriplets = sdk.BuildMtripletsFeature(unknownMinutae);
            var knownMtriplets = sdk.BuildMtripletsFeature(knownMinutae);
            var matchingResult = sdk.MatchLantentPrint(unknownMtriplets, knownMtriplets);
            
            // Newtonsoft writes the result's public members, so its shape sets the printed JSON.
            string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(matchingResult);
            Console.WriteLine( jsonString );
        }
    }
}
