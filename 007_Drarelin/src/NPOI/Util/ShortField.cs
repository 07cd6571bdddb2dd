using System;
using System.IO;
namespace NPOI.Util
{

    /// <summary>
    /// Holds a signed 16-bit value together with its fixed byte offset in a record. The value is
    /// cached, so changing it does not touch any array until it is written.
    /// </summary>
    public class ShortField
    {
        short _value;
        int _offset;
        /**
             * create the ShortField with its offset into a byte array (but don't fill)
             *
             * @param offset of the field within the data stream
             * @exception IndexOutOfRangeException if offset is negative
             */

        public ShortField(int offset)
        {
            // A negative offset is rejected here, before it is stored.
            if (offset < 0)
            {
                throw new IndexOutOfRangeException("Illegal offset: " + offset);
            }
            _offset = offset;
        }

        /**
         * create the ShortField with its offset, and fills in with a value; does
         * NOT keep a reference to the underlying data
         *
         * @param offset of the field within the data stream
         * @param value the initial value of the field
         */

        public ShortField(int offset, short value) : this(offset)
        {
            _value = value;
        }

        /**
         * create the ShortField by reading the value from a byte array at the
         * specified offset
         *
         * @param offset of the field within the data stream
         * @param data the byte array to read from
         */

        public ShortField(int offset, byte[] data)
        {
            // Reads at once, so data must hold at least two bytes from offset onwards.
            _offset = offset;
            ReadFromBytes(data);
        }

        /**
         * create the ShortField with its offset, and fills in with a value; also
         * writes the value to the supplied byte array
         *
         * @param offset of the field within the data stream
         * @param value the initial value of the field
         * @param data the byte array to write to
         */
        public ShortField(int offset, short value, ref byte[] data)
        {
            _offset = offset;
            // Stores the value and writes it into data at offset in one step.
            Set(value, ref data);
        }

        /**
         * the short value of the field
         */

        public short Value
        {
            get { return _value; }
            // Changes only the cached value; call WriteToBytes to store it in an array.
            set { _value = value; }
        }

        /**
         * set the value of the field. Also writes the bytes to the supplied array
         *
         * @param value the new value of the field
         * @param data the array of bytes to write the new value to
         */

        public void Set(short value, ref byte[] data)
        {
            _value = value;
            WriteToBytes(data);
        }

        /**
         * (re)read the value from a supplied array.
         *
         * @param data the byte array to read the value from
         */

        public void ReadFromBytes(byte[] data)
        {
            // Little-endian: the bytes 0x34, 0x12 at offset and offset + 1 read as 0x1234.
            _value = LittleEndian.GetShort(data, _offset);
        }

        public void ReadFromStream(Stream stream)
        {
            // Ignores the offset and reads the next two bytes at the stream's current position.
            _value = LittleEndian.ReadShort(stream);
        }

        /**
         * write the value out to the designated byte array
         *
         * @param data the byte array to write the value to
         */

        public void WriteToBytes(byte[] data)
        {
            // Writes the low byte first: 0x1234 goes in as 0x34 at offset, then 0x12 at offset +
            // 1.
            LittleEndian.PutShort(data, _offset, _value);
        }

        /**
         * provide a String representation of the ShortField's value
         */

        public override String ToString()
        {
            // Signed decimal text, so 0xFFFF shows as -1.
            return Convert.ToString(_value);
        }
    }
}
