// Stand-in for the CD database server the disc-burning engine looks audio CDs up in, and for the audio CD the drive reads.
// RCENGINE_AUDIO_CD names a text file that describes an audio CD, one track length a line (seconds or m:ss); when it is
// set, the simulated drive holds that CD. RCENGINE_CD_DATABASE names the database file, one album a line of tab-separated
// fields: disc id, artist, title, genre, track titles. Nothing goes over the network.
using System;
using System.IO;
using System.Linq;

namespace RCEngineLib
{
    internal static class CdDatabase
    {
        public const string AudioCDVariable = "RCENGINE_AUDIO_CD";
        public const string DatabaseVariable = "RCENGINE_CD_DATABASE";

        /// <summary>The pressed audio CD the audio CD file describes; null when none is named.</summary>
        public static Medium ReadAudioCD()
        {
            string path = Environment.GetEnvironmentVariable(AudioCDVariable);
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            int[] seconds = File.ReadAllLines(path).Where(l => l.Trim().Length > 0)
                .Select(l => l.Split(':').Aggregate(0, (s, part) => s * 60 + int.Parse(part))).ToArray();
            Medium m = new Medium(MediaPhysicalType.Px_MPT_CDROM);
            m.LogicalType = MediaLogicalType.Px_MLT_Audio;
            m.TrackSeconds = seconds;
            m.TrackCount = seconds.Length;
            // audio sectors: 75 a second; the disc is closed
            m.CapacitySectors = m.UsedSectors = seconds.Sum() * 75;
            return m;
        }

        /// <summary>
        /// The disc id as 8 hex digits, the common freedb-style checksum: each track starts 2 seconds (the lead-in) plus
        /// the lengths before it; the first byte is the sum of the decimal digits of those start seconds modulo 255,
        /// the next two the total playing seconds, the last the track count.
        /// </summary>
        public static string DiscId(int[] trackSeconds)
        {
            int digits = 0;
            int start = 2;
            foreach (int s in trackSeconds)
            {
                for (int n = start; n > 0; n /= 10)
                {
                    digits += n % 10;
                }
                start += s;
            }
            return ((uint)(digits % 255) << 24 | (uint)(start - 2) << 8 | (uint)trackSeconds.Length).ToString("x8");
        }

        /// <summary>The fields of the albums with that disc id; null when no database file is named.</summary>
        public static string[][] Find(string discId)
        {
            string path = Environment.GetEnvironmentVariable(DatabaseVariable);
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            if (!File.Exists(path))
            {
                return new string[0][];
            }
            return File.ReadAllLines(path).Select(l => l.Split('\t'))
                .Where(f => string.Equals(f[0], discId, StringComparison.OrdinalIgnoreCase)).ToArray();
        }

        /// <summary>Adds an album to the database file.</summary>
        public static void Append(string discId, string artist, string title, string genre, string[] trackTitles)
        {
            string[] fields = new[] { discId, artist, title, genre }.Concat(trackTitles).ToArray();
            File.AppendAllText(Environment.GetEnvironmentVariable(DatabaseVariable), string.Join("\t", fields) + Environment.NewLine);
        }
    }
}
