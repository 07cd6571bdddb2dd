/*
 * Converts a text framed by one of four accepted start/stop characters into one string of
 * per-character patterns. Encode checks the length, the first and last characters, and that the
 * inner part passes IsInteger. It then rebuilds the character table, maps each character of the
 * trimmed text and clears the table again. As a side effect it replaces sourceText with the inner
 * part, so a later GetValue call works on a different text from the one passed to the constructor.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Codabar
{
    class CodabarEncoder : Validation.ValidatorBase, YHxxP3QroOFssvUvHF2.BarcodeEncoder
    {
        /// <summary>
        /// Character-to-pattern table; InitPatterns fills it for the span of one Encode call, and
        /// it is emptied afterwards.
        /// </summary>
        private Hashtable patterns;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CodabarEncoder(string text)
        {
            patterns = new Hashtable();
            sourceText = text;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private string Encode()
        {
            // A text shorter than two characters cannot hold both a start and a stop character.
            if (sourceText.Length < 2)
            {
                ReportError(Resources2.StringTable.rDGeK9mQ9ed(290278));
            }

            string first = sourceText[0].ToString().ToUpper().Trim();
            if (first != Resources2.StringTable.rDGeK9mQ9ed(73220)
                && first != Resources2.StringTable.rDGeK9mQ9ed(73226)
                && first != Resources2.StringTable.rDGeK9mQ9ed(73232)
                && first != Resources2.StringTable.rDGeK9mQ9ed(73238))
            {
                ReportError(Resources2.StringTable.rDGeK9mQ9ed(290326));
            }

            string last = sourceText[sourceText.Trim().Length - 1].ToString().ToUpper().Trim();
            if (last != Resources2.StringTable.rDGeK9mQ9ed(73220)
                && last != Resources2.StringTable.rDGeK9mQ9ed(73226)
                && last != Resources2.StringTable.rDGeK9mQ9ed(73232)
                && last != Resources2.StringTable.rDGeK9mQ9ed(73238))
            {
                ReportError(Resources2.StringTable.rDGeK9mQ9ed(290374));
            }

            // Skips the first and last characters of the trimmed text; with a five-character text
            // such as "A123B", Substring(1, 3) yields "123".
            string body = sourceText.Trim().Substring(1, Source().Trim().Length - 2);

            if (!IsInteger(body))
            {
                ReportError(Resources2.StringTable.rDGeK9mQ9ed(290422));
            }

            string index = string.Empty;

			InitPatterns();

            // The trimmed text is encoded, start and stop included; a character with no
            // table entry makes the lookup null and ToString then throws.
            foreach (char c in sourceText.Trim())
            {
                index += patterns[c].ToString();
                index += Resources2.StringTable.rDGeK9mQ9ed(7520);
            }

            // Removes the single last character of the joined text.
            index = index.Remove(index.Length - 1);

            patterns.Clear();
            sourceText = sourceText.Trim().Substring(1, Source().Trim().Length - 2);

            return index;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void InitPatterns()
        {
            // Clearing first lets the fixed Add calls run again on a reused table, since
            // Hashtable.Add throws on a duplicate key.
            patterns.Clear();

            patterns.Add('0', Resources2.StringTable.rDGeK9mQ9ed(290476));
            patterns.Add('1', Resources2.StringTable.rDGeK9mQ9ed(290498));
            patterns.Add('2', Resources2.StringTable.rDGeK9mQ9ed(290520));
            patterns.Add('3', Resources2.StringTable.rDGeK9mQ9ed(290542));
            patterns.Add('4', Resources2.StringTable.rDGeK9mQ9ed(290564));
            patterns.Add('5', Resources2.StringTable.rDGeK9mQ9ed(290586));
            patterns.Add('6', Resources2.StringTable.rDGeK9mQ9ed(290608));
            patterns.Add('7', Resources2.StringTable.rDGeK9mQ9ed(290630));
            patterns.Add('8', Resources2.StringTable.rDGeK9mQ9ed(290652));
            patterns.Add('9', Resources2.StringTable.rDGeK9mQ9ed(290674));
            patterns.Add('-', Resources2.StringTable.rDGeK9mQ9ed(290696));
            patterns.Add('$', Resources2.StringTable.rDGeK9mQ9ed(290718));
            patterns.Add(':', Resources2.StringTable.rDGeK9mQ9ed(290740));
            patterns.Add('/', Resources2.StringTable.rDGeK9mQ9ed(290764));
            patterns.Add('.', Resources2.StringTable.rDGeK9mQ9ed(290788));
            patterns.Add('+', Resources2.StringTable.rDGeK9mQ9ed(290812));

            patterns.Add('A', Resources2.StringTable.rDGeK9mQ9ed(290840));
            patterns.Add('B', Resources2.StringTable.rDGeK9mQ9ed(290864));
            patterns.Add('C', Resources2.StringTable.rDGeK9mQ9ed(290888));
            patterns.Add('D', Resources2.StringTable.rDGeK9mQ9ed(290912));

            // Lowercase start/stop letters map to the same patterns as uppercase ones, so case
            // does not matter during lookup; the start/stop checks above compare an uppercased
            // copy.
            patterns.Add('a', Resources2.StringTable.rDGeK9mQ9ed(290840));
            patterns.Add('b', Resources2.StringTable.rDGeK9mQ9ed(290864));
            patterns.Add('c', Resources2.StringTable.rDGeK9mQ9ed(290888));
            patterns.Add('d', Resources2.StringTable.rDGeK9mQ9ed(290912));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetValue()
        {
            return Encode();
        }
    }
}
