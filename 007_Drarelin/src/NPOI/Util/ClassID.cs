using System;
using System.Text;
using System.Windows.Forms;
using NPOI.Util;
using System.Runtime.CompilerServices;

namespace NPOI.Util
{
    /// <summary>
    /// Helper class for handling OLE Class IDs, which are comprised of 16 <code>byte</code>s.
    /// POI uses byte arrays internally for storage of these IDs. 
    /// <P>
    /// <I>Note: This class does not provide any functionality to generate UUIDs, only
    /// handling the display format for them.</I>
    /// </P>
    /// </summary>
    public class ClassID
    {
        /// <summary>
        /// storage for our ClassID bytes
        /// </summary>
        protected byte[] bytes;

        /// <summary>
        /// Common length of ClassIDs
        /// </summary>
        public static int LENGTH = 16;

        /// <summary>
        /// takes a byte array and offset and reads
        /// a ClassID out from it
        /// </summary>
        /// <param name="src">the byte array the source data</param>
        /// <param name="offset">the offset within that byte array where our data lies</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ClassID(byte[] src, int offset)
        {
            // src must hold 16 bytes from offset on.
            Read(src, offset);
        }

        /// <summary>
        /// initializes all bytes in the ClassID to 0
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ClassID()
        {
            bytes = new byte[ClassID.LENGTH];
            for (int i = 0; i < ClassID.LENGTH; i++)
                bytes[i] = 0;
        }

        /// <summary>
        /// Length in bytes of a ClassID.
        /// </summary>
        /// <returns>Length in bytes of a ClassID</returns>
        public int Length
        {[MethodImpl(MethodImplOptions.NoInlining)]
        get { return ClassID.LENGTH; }
        }

        /// <summary>
        /// Get the bytes of the ClassID
        /// </summary>
        /// <returns>array of <code>byte</code>, guaranteed to be
        /// Length in size.</returns>
        public byte[] Bytes
        {
            // Returns the internal array, so writing into it changes this ID.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return bytes; }
            // value must have at least Length bytes. They are copied into the existing array
            // rather than replacing it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            int i = 0;
            for (; i < bytes.Length; i++)
            {
                bytes[i] = value[i];
            }
            }
        }

        /// <summary>
        /// reads a ClassID out from the byte array 
        /// </summary>
        /// <param name="src">The byte array to read from</param>
        /// <param name="offset">the offset within that byte array to read from</param>
        /// <returns>byte array representing this ClassID</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] Read(byte[] src, int offset)
        {
            // Replaces the storage with a new array, which is also returned and shared with the
            // caller. The first three groups (4, 2 and 2 bytes) are stored little-endian in the
            // source and are reversed. E.g. source 00 01 02 03 becomes bytes 03 02 01 00. The last
            // 8 bytes are copied as is.
            bytes = new byte[16];
            bytes[0] = src[3 + offset];
            bytes[1] = src[2 + offset];
            bytes[2] = src[1 + offset];
            bytes[3] = src[0 + offset];

            bytes[4] = src[5 + offset];
            bytes[5] = src[4 + offset];

            bytes[6] = src[7 + offset];
            bytes[7] = src[6 + offset];

            for (int i = 8; i < 16; i++)
                bytes[i] = src[i + offset];

            return bytes;
        }


        /// <summary>
        /// writes a ClassID out to the byte array
        /// </summary>
        /// <param name="dst">the destination byte array</param>
        /// <param name="offset">the offset within that byte array to write to</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(byte[] dst, int offset)
        {
            if (dst.Length < 16)
            {
                throw new ArrayTypeMismatchException(
                    "byte array too small (is " + dst.Length + " should be 16)");
            }

            // Applies the same reversal as Read, so Read followed by Write gives back the original
            // 16 source bytes.
            dst[0 + offset] = bytes[3];
            dst[1 + offset] = bytes[2];
            dst[2 + offset] = bytes[1];
            dst[3 + offset] = bytes[0];

            dst[4 + offset] = bytes[5];
            dst[5 + offset] = bytes[4];

            dst[6 + offset] = bytes[7];
            dst[7 + offset] = bytes[6];

            for (int i = 8; i < 16; i++)
                dst[i + offset] = bytes[i];
        }

        /// <summary> Overridden equals method which compares two ClassIDs.
        /// </summary>
        /// <param name="o">an ClassID
        /// </param>
        /// <returns> true if the ClassIDs match
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object o)
        {
            if (o == null || !(o is ClassID))
            {
                return false;
            }
            else
            {
                ClassID that = (ClassID)o;
                // IDs are equal only when every byte matches.
                if (this.bytes.Length != that.bytes.Length)
                {
                    return false;
                }
                for (int i = 0; i < this.bytes.Length; i++)
                {
                    if (this.bytes[i] != that.bytes[i])
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// computes a hashcode for this ClassID
        /// </summary>
        /// <returns>classID hashcode</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Equal byte arrays decode to equal strings, so equal IDs get equal hash codes, as
            // Equals requires.
            return Encoding.UTF8.GetString(bytes).GetHashCode();
        }

        /// <summary>
        /// Writes the ClassID to a string.
        /// 
        /// Output looks like the standard format here: 
        /// {12345678-9012-3456-7890-123456789012}
        /// </summary>
        /// <returns>A string representation of the ClassID</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override String ToString()
        {
            /* Standard format for a GUID:
            "{00020803-0000-0000-C000-000000000046}" */

            StringBuilder id = new StringBuilder(38);

            id.Append('{');
            for (int char_count = 0; char_count < 16; char_count++)
            {
                id.Append(HexDump.ToHex(bytes[char_count]));
                // Dashes after byte indexes 3, 5, 7 and 9 split the 16 bytes into groups of 4, 2,
                // 2, 2 and 6.
                if (char_count == 3 || char_count == 5
                        || char_count == 7 || char_count == 9)
                {
                    id.Append('-');
                }
            }
            id.Append('}');

            return id.ToString();
        }
    }
}
