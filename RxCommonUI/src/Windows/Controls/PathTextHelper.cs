/*
 * Shortens a backslash-separated path by one step per call, so callers invoke it repeatedly until
 * the text fits. With two or more real segments it replaces the middle one with "...". With only
 * one segment it shortens that name by a character around an ellipsis.
 */
using System;
using System.IO;
using System.Text;

namespace Valletra.WPF.Windows.Controls
{
    internal class PathTextHelper
    {
        /// <summary>
        /// Number of leading characters of a single name kept before the ellipsis.
        /// </summary>
        public const int FrontNameChacCount = 8;

        public static string TruncatePath(string inPath)
        {
            if (inPath == null)
                return null;

            string result = null;

            // Splits only on backslash; segments that are already "..." are dropped below and a
            // fresh one is placed.
            string[] parts = inPath.Split(new char[] { '\\' });

            int partCount = 0;
            foreach (string s in parts)
            {
                if (s != "...")
                    partCount++;
            }

            if (partCount > 1)
            {
                string[] newParts = new string[partCount];
                
                // Shorten up the path
                int i = 0;
                foreach (string s in parts)
                {
                    if (s != "...")
                    {
                        // Replaces the segment at 1-based position ceil(partCount/2). For example,
                        // "C:\a\b\c\d.mp3" has 5 parts, so "b" goes and the result is
                        // "C:\a\...\c\d.mp3". The next call drops the old "..." and counts 4
                        // parts, so "a" goes, giving "C:\...\c\d.mp3".
                        if ((partCount / 2) + partCount % 2 != (i + 1))
                            newParts[i] = s;
                        else
                            newParts[i] = "...";
                        i++;
                    }
                }

                // Rebuild path
                StringBuilder sb = new StringBuilder();

                i = 1;
                foreach (string part in newParts)
                {
                    // Puts a separator after every part but the last, using
                    // the backslash the path was split on.
                    if (i < partCount)
                        sb.AppendFormat("{0}{1}", part, '\\');
                    else
                        sb.Append(part);
                    i++;
                }

                result = sb.ToString();
            }
            else
            {
                // Find the string in the array that's not an ellipsis
                foreach (string s in parts)
                {
                    if (s != "...")
                    {
                        result = s;
                        break;
                    }
                }

                // No real segment (empty input or only ellipses) or a single character gives an
                // empty string.
                if(String.IsNullOrEmpty(result) || result.Length < 2)
                    return String.Empty;

                // Removes the character just after a leading ellipsis, e.g. "...abcdef" becomes
                // "...bcdef".
                if (result.StartsWith("..."))
                    result = result.Remove(3, 1);
                else if (result.Contains("..."))
                {
                    string breaker = "...";
                    int breakerLength = breaker.Length;

                    // Keeps the first 11 characters (8 plus the ellipsis inserted by the step
                    // below) and drops the 12th, e.g. "movie_ti...le.mp4" becomes
                    // "movie_ti...e.mp4".
                    if (result.Length > FrontNameChacCount + breakerLength)
                    {
                        string front = result.Substring(0, FrontNameChacCount + breakerLength);
                        string back = result.Substring(FrontNameChacCount + breakerLength + 1,
                                                       result.Length - FrontNameChacCount - breakerLength - 1);
                        result = front + back;
                    }
                }
                else if (result.Length > FrontNameChacCount)
                {
                    // The first cut keeps 8 characters, drops the 9th and inserts "...", so
                    // "movie_title.mp4" becomes "movie_ti...le.mp4", longer than before; later
                    // calls trim from there.
                    string front = result.Substring(0, FrontNameChacCount);
                    string back = result.Substring(FrontNameChacCount + 1, result.Length - FrontNameChacCount - 1);
                    result = front + "..." + back;
                }
            }

            // A name of at most eight characters with no ellipsis comes back unchanged.
            return result;
        }
    }
    
}
