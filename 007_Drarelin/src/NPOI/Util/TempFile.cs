/*
 * Builds file names from a prefix, then a random non-negative integer, then a suffix, with the
 * prefix supplying any directory part. One shared Random is created in the static constructor
 * before either method runs.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace NPOI.Util
{
    public class TempFile
    {
        private static DirectoryInfo dir = null;
        private static Random rnd = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FileStream CreateTempFile(string prefix, string suffix)
        {
            // OpenOrCreate opens an existing file of the same name instead of failing or replacing
            // it.
            FileStream fStrm = File.Open(prefix + rnd.Next() + suffix, FileMode.OpenOrCreate);
            return fStrm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTempFilePath(string prefix, string suffix)
        {
            return (prefix + rnd.Next() + suffix);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        public TempFile()
        {
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        static TempFile()
        {
			rnd = new Random();
        }
    }
}
