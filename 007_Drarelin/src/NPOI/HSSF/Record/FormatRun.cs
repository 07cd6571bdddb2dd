/*
 * A formatting run pairs a character position with a font index; runs sort by position and then by
 * font index, and each one serializes as two little-endian shorts.
 */
namespace NPOI.HSSF.Record
{
    using NPOI.Util.IO;
    using System;

    public class FormatRun : IComparable<FormatRun>
    {
        internal short characterPos;
        internal short fontIdx;

        public FormatRun(short character, short fontIndex)
        {
            this.characterPos = character;
            this.fontIdx = fontIndex;
        }

        public short CharacterPos
        {
            get
            {
                return this.characterPos;
            }
        }

        public short FontIndex
        {
            get
            {
                return this.fontIdx;
            }
        }

        /// <summary>
        /// Equal only to another FormatRun with the same position and font index; null or any other
        /// type returns false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (!(o is FormatRun))
            {
                return false;
            }
            FormatRun run = (FormatRun) o;
            return ((this.characterPos == run.characterPos) && (this.fontIdx == run.fontIdx));
        }

        /// <summary>
        /// The shorts are subtracted as ints, so the difference cannot overflow; e.g. positions 5
        /// and 3 give 2, and equal positions fall back to the font index difference. A null r
        /// throws.
        /// </summary>
        public int CompareTo(FormatRun r)
        {
            if ((this.characterPos == r.characterPos) && (this.fontIdx == r.fontIdx))
            {
                return 0;
            }
            if (this.characterPos == r.characterPos)
            {
                return (this.fontIdx - r.fontIdx);
            }
            return (this.characterPos - r.characterPos);
        }

        public override string ToString()
        {
            return ("character=" + this.characterPos + ",fontIndex=" + this.fontIdx);
        }

        /// <summary>
        /// Writes four bytes, position first, then font index.
        /// </summary>
        public void Serialize(LittleEndianOutput out1)
        {
            out1.WriteShort(this.characterPos);
            out1.WriteShort(this.fontIdx);
        }
    }
}
