/*
 * Checks a JAN-13 source text and passes it to Ean13Encoder, returning that encoder's result. The
 * constructor only stores the text, and each GetValue call runs the checks again, reporting
 * problems through ReportError.
 */
using System;
using Validation;
using YHxxP3QroOFssvUvHF2;
using XeQiDYySxuHC7QLkA2V;

namespace Drarelin.Numbering
{
    internal class Jan13Encoder : ValidatorBase, BarcodeEncoder
    {
        public Jan13Encoder(string sourceText)
        {
            this.sourceText = sourceText;
        }

        private string ValidateAndEncode()
        {
            // The text must start with "45" or "49" and contain digits only.
            if (!sourceText.StartsWith("45") && !sourceText.StartsWith("49"))
                ReportError("1娣ф澏鈞忛㎧븳鋏鼍홵鋹䁟盳姕㥦迶짭");
            if (!Drarelin.Library.Helpers.CheckNumericOnly(sourceText))
                ReportError("2娣ф澏鈞忛㎧븳鋏鼍홵句趶䜾");
            // After the checks, the text is encoded the same way as an EAN-13 value.
            Ean13Encoder ean13Encoder = new Ean13Encoder(sourceText);
            return ean13Encoder.GetValue();
        }

        public string GetValue()
        {
            return ValidateAndEncode();
        }
    }
}
