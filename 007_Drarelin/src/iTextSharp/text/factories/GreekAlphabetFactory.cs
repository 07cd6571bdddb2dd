using System;
using System.Globalization;

namespace iTextSharp.text.factories {
    public class GreekAlphabetFactory {

        /**
        * Translates an int into a String containing Greek letters.
        * 1 = a, 2 = ,b 3 = ,c ...... 23 = w, 24 = aa, 25 = ab, etc.
        * @param index a number
        * @return a String corresponding with the number
        */

        public static String GetString(int index) {
            // The single-argument overload always yields lower case.
            return GetString(index, true);
        }

        /**
         * Translates an int into a lower case String containing Greek letters.
         * 1 = a, 2 = ,b 3 = ,c ...... 23 = w, 24 = aa, 25 = ab, etc.
         * @param index a number
         * @return a String corresponding with the number
         */
        public static String GetLowerCaseString(int index) {
            return GetString(index);
        }

        /**
         * Translates an int into a upper case String containing Greek letters.
         * 1 = A, 2 = ,B 3 = ,C ...... 23 = W, 24 = AA, 25 = AB, etc.
         * @param index a number
         * @return a String corresponding with the number
         */
        public static String GetUpperCaseString(int index) {
            // Upper case comes from converting the lower-case result with the invariant culture,
            // not from the 913 base used in GetString.
            return GetString(index).ToUpper(CultureInfo.InvariantCulture);
        }

        /**
        * Translates an int into a String containing the lower case letters.
        * 1 = a, 2 = ,b 3 = ,c ...... 23 = w, 24 = aa, 25 = ab, etc.
        * @param index a number
        * @param lowercase <CODE>true</CODE> for lower case (default is chosen if <CODE>false</CODE>)
        * @return a String corresponding with the number
        */
        public static String GetString(int index, bool lowercase) {
            // Zero and negative numbers give an empty string rather than throwing.
            if (index < 1) {
                return "";
            }
            index--;
            int start = 1;
            int c = 0;
            int d;
            // This finds the letter count. Inputs 1..24 use one letter, 25..600 use two, and 601
            // onward use three or more. c ends as the count of all shorter strings.
            for (d = 24; index >= d + c; c += d, d *= 24, start++){
            }
            // Example: 25 gives bu 0, so "αα". 600 gives bu 575, so "ωω". 24 gives 23, so "ω".
            int bu = index - c;
            char[] chars = new char[start];
            while (start > 0)
            {
                start--;
                chars[start] = (char)(bu % 24);
                // Offsets above 16 move up one, so base+17 is never produced. For lower case that
                // skips final sigma, and for upper case it skips the gap after Ρ.
                if (chars[start] > 16){
                    chars[start]++;
                }
                chars[start] += (char)(lowercase ? 945 : 913);
                chars[start] = SpecialSymbol.GetCorrespondingSymbol(chars[start]);
                bu /= 24;
            }
            return new String(chars);
        }
    }
}
