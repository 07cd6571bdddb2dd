using System;
using iTextSharp.text.pdf.codec;

namespace iTextSharp.text {
    /**
     * An <CODE>Image</CODE> in CCITT.
     */

    public class ImgCCITT : Image{
        /**
         * Creates an image in CCITT.
         * @param image the original image
         * @throws BadElementException on error
         */
        public ImgCCITT(Image image) : base(image) {
        }

        /**
         * Creates a CCITT image.
         * @param width the exact width of the image
         * @param height the exact height of the image
         * @param reverseBits <CODE>true</CODE> to reverse the bits in <CODE>data</CODE>. Bit 0 is swapped with bit 7 and so on
         * @param typeCCITT the type of compression in <CODE>data</CODE>. It can be CCITTG4, CCITTG3_2D, CCITTG3_1D
         * @param parameters the parameter for the compression. It corresponds to the K parameter in CCITTG4 and CCITTG3_2D (<CODE>typeCCITT</CODE> lower than <CODE>CCITTG4</CODE>)
         * @param data the image data
         * @throws BadElementException on error
         */
        public ImgCCITT(int width, int height, bool reverseBits, int typeCCITT, int parameters, byte[] data)
            : base((Uri)null) {
            // Only the three CCITT types are accepted. Any other value throws before the data or
            // any field is touched.
            if (typeCCITT != CCITTG4 && typeCCITT != CCITTG3_1D && typeCCITT != CCITTG3_2D) {
                throw new BadElementException(iTextSharp.text.error_messages.MessageLocalization.GetComposedMessage("the.ccitt.compression.type.must.be.ccittg4.ccittg3.2d.or.ccittg3.1d"));
            }
            // The return value is not used, so the reversal acts on the array the caller passed.
            // That same array is then stored as the raw data.
            if (reverseBits)
                TIFFFaxDecoder.ReverseBits(data);
            // The image sits at the origin. Top and Right take the height and width, so the
            // rectangle spans 0..width by 0..height.
            type = IMGRAW;
            scaledHeight = height;
            Top = scaledHeight;
            scaledWidth = width;
            Right = scaledWidth;
            // In this image the colourspace field holds the CCITT K parameter and bpc holds the
            // compression type, not their usual meanings.
            colorspace = parameters;
            this.bpc = typeCCITT;
            this.rawData = data;
            // This must come after Top and Right are set, because Width and Height are derived
            // from the rectangle edges.
            plainWidth = Width;
            plainHeight = Height;
        }
    }
}
