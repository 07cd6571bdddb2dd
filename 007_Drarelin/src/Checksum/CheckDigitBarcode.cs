/*
 * Turns a five-digit text into one string of per-digit patterns. The digits give a weighted check
 * value, that value picks a parity pattern, and each letter of that pattern decides whether the
 * matching digit is looked up in the first or the second code table. The constructor fills the
 * three ten-entry tables, so GetValue can be called on any instance and builds the result again on
 * each call.
 */
using System.Runtime.CompilerServices;

namespace Checksum
{
    class CheckDigitBarcode : Validation.ValidatorBase, YHxxP3QroOFssvUvHF2.BarcodeEncoder
    {
        /// <summary>
        /// Indexed by digit 0–9 and used for positions whose parity-pattern letter is 'a'.
        /// </summary>
        private string[] codesA;
        /// <summary>
        /// Indexed by digit 0–9 and used for positions whose parity-pattern letter is 'b'.
        /// </summary>
        private string[] codesB;
        /// <summary>
        /// Indexed by the check value, which is sum % 10 and so one of ten entries for a sum of
        /// digits.
        /// </summary>
        private string[] parityPatterns;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckDigitBarcode(string text)
        {
            codesA = new string[] 
			{ 
				Resources2.StringTable.rDGeK9mQ9ed(108392), 
				Resources2.StringTable.rDGeK9mQ9ed(108410), 
				Resources2.StringTable.rDGeK9mQ9ed(108428),
				Resources2.StringTable.rDGeK9mQ9ed(108446), 
				Resources2.StringTable.rDGeK9mQ9ed(108464), 
				Resources2.StringTable.rDGeK9mQ9ed(108482),
				Resources2.StringTable.rDGeK9mQ9ed(108500), 
				Resources2.StringTable.rDGeK9mQ9ed(108518), 
				Resources2.StringTable.rDGeK9mQ9ed(108536),
                Resources2.StringTable.rDGeK9mQ9ed(108554)
			};

            codesB = new string[] 
			{ 
				Resources2.StringTable.rDGeK9mQ9ed(289768), 
				Resources2.StringTable.rDGeK9mQ9ed(289786), 
				Resources2.StringTable.rDGeK9mQ9ed(289804),
				Resources2.StringTable.rDGeK9mQ9ed(289822), 
				Resources2.StringTable.rDGeK9mQ9ed(289840), 
				Resources2.StringTable.rDGeK9mQ9ed(289858),
				Resources2.StringTable.rDGeK9mQ9ed(289876), 
				Resources2.StringTable.rDGeK9mQ9ed(289894), 
				Resources2.StringTable.rDGeK9mQ9ed(289912),
                Resources2.StringTable.rDGeK9mQ9ed(289930)
			};

            parityPatterns = new string[]
			{ 
				Resources2.StringTable.rDGeK9mQ9ed(289948), 
				Resources2.StringTable.rDGeK9mQ9ed(289962), 
				Resources2.StringTable.rDGeK9mQ9ed(289976),
				Resources2.StringTable.rDGeK9mQ9ed(289990), 
				Resources2.StringTable.rDGeK9mQ9ed(290004), 
				Resources2.StringTable.rDGeK9mQ9ed(290018),
				Resources2.StringTable.rDGeK9mQ9ed(290032), 
				Resources2.StringTable.rDGeK9mQ9ed(290046), 
				Resources2.StringTable.rDGeK9mQ9ed(290060),
                Resources2.StringTable.rDGeK9mQ9ed(290074)
			};

            sourceText = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Encode()
        {
            if (sourceText.Length != 5)
            {
                ReportError(Resources2.StringTable.rDGeK9mQ9ed(290088));
            }

            if (!Drarelin.Library.Helpers.CheckNumericOnly(sourceText))
            {
                ReportError(Resources2.StringTable.rDGeK9mQ9ed(290182));
            }

            int odd = 0;
            int ven = 0;

            // Positions 0, 2 and 4 are weighted by 3; for "12345" this gives (1+3+5)*3 = 27.
            for (int i = 0; i <= 4; i += 2)
            {
                ven += int.Parse(sourceText.Substring(i, 1)) * 3;
            }

            // Positions 1 and 3 are weighted by 9; for "12345" this gives (2+4)*9 = 54, so sum is
            // 81, check is 1 and parityPatterns[1] is selected.
            for (int i = 1; i < 4; i += 2)
            {
                odd += int.Parse(sourceText.Substring(i, 1)) * 9;
            }

            int sum = odd + ven;
            int check = sum % 10;

            string code = parityPatterns[check];
            string result = string.Empty;

            int index = 0;

            // Each pattern letter is paired with the digit at the same position. The first element
            // gets a different leading separator from the rest, and a letter other than 'a' or 'b'
            // adds only the separator.
            foreach (char c in code)
            {
                if (index == 0)
                {
                    result += Resources2.StringTable.rDGeK9mQ9ed(290266);
                }
                else
                {
                    result += Resources2.StringTable.rDGeK9mQ9ed(174760);
                }

                if (c == 'a')
                {
                    result += codesA[int.Parse(sourceText[index].ToString())];
                }
                else if (c == 'b')
                {
                    result += codesB[int.Parse(sourceText[index].ToString())];
                }
                index++;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetValue()
        {
            return Encode();
        }
    }
}
