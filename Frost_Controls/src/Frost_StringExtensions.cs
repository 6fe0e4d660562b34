using System;
using System.Globalization;
using System.Linq;
using Frost_Exception;

namespace Frost_Controls
{
    public static class Frost_StringExtensions
    {
        /// <summary>
        /// Converts a string into a acceptable variable name (C# syntax).
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ToObjectName(this string input)
        {
            if (input == null) return null;
            // Returning early for empty input keeps response[0] below from running on an empty
            // string.
            if (input.Equals(string.Empty) || input.Equals("")) return input;

            const string acceptedChars = "qwertyuiopasdfghjklzxcvbnmQWERTYUIOPASDFGHJKLZXCVBNM_1234567890";
            string response = "";

            foreach (char c in input.ToCharArray())
            {
                // Every character outside the accepted set, accented letters included, becomes one
                // underscore, so the length is kept.
                if (acceptedChars.Contains(c)) response += c;
                else response += "_";
            }

            // Only accepted digits can remain at this point, so a leading digit gets an
            // underscore. For example, "9 lives" becomes "_9_lives".
            if (Char.IsNumber(response[0])) response = "_" + response;

            return response;
        }

        /// <summary>
        /// Removes empty spaces from a string.
        /// </summary>
        /// <param name="input">Input to be cleared.</param>
        /// <param name="removeDoubleSpace">Boolean tag that defines if trim will remove only double empty spaces.</param>
        /// <returns></returns>
        public static string Trim(this string input, bool removeDoubleSpace = false)
        {
            string response = "";
            if (input == null) return null;
            // The ends are trimmed first, so the collapsing below only touches inner spaces.
            input = input.Trim();

            if (removeDoubleSpace)
            {
                bool wasSpace = false;

                foreach (char c in input)
                {
                    // Only the plain space is collapsed. Tabs and other white space are copied as
                    // they are.
                    if (c == ' ')
                    {
                        if (!wasSpace) response += c;
                        wasSpace = true;
                    }
                    else
                    {
                        response += c;
                        wasSpace = false;
                    }
                }
            }
            else
                response = input;

            return response;
        }

        /// <summary>
        /// Reverses character char by char
        /// </summary>
        /// <param name="tobeReversed"></param>
        /// <returns></returns>
        public static string Reverse(this string tobeReversed)
        {
            if (tobeReversed == null) return null;

            string reversed = "";
            try
            {
                char[] charArray = tobeReversed.ToCharArray();
                Array.Reverse(charArray);

                reversed = new string(charArray);
            }
            catch
            {
                throw new InvalidValueException("The value you are trying to reverse cannot be reversed.");
            }

            return reversed;
        }

        /// <summary>
        /// Splits array on every success finding of the delimeter
        /// </summary>
        /// <param name="input"></param>
        /// <param name="delimiter"></param>
        /// <returns></returns>
        public static string[] Split(this string input, string delimiter)
        {
            if (input == null) return null;

            // Empty pieces are removed, so consecutive delimiters or a delimiter at either end
            // produce no "" entries.
            return input.Split(new string[] { delimiter }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Splits array on every success finding of the delimeter
        /// </summary>
        /// <param name="input"></param>
        /// <param name="delimiter"></param>
        /// <returns></returns>
        public static string[] Split(this string input, char delimiter)
        {
            // The char overload delegates so that both overloads share the empty-entry removal.
            return Split(input, Convert.ToString(delimiter));
        }

        /// <summary>
        /// Truncates a text and deletes it to the desired length
        /// </summary>
        /// <param name="input">Input text</param>
        /// <param name="count">Number of items the method should count to before trunactes</param>
        /// <param name="startIndex">Index from wich to start counting, letting you truncate the first n items</param>
        /// <param name="eliminator">Cutting type</param>
        /// <param name="mode">Truncating type</param>
        /// <param name="sides">Eliminator should be defined left, right or both?</param>
        /// <returns></returns>
        public static string Truncate(this string input, int count, int startIndex = 0, string eliminator = "…", TruncateModes mode = TruncateModes.Letters, TruncateSides sides = TruncateSides.Right)
        {
            if (input == null) return null;
            string retVal = "";
            // A mode or side value outside the named members falls through every case: it yields an
            // empty result for mode, or no eliminator for sides.
            switch (mode)
            {
                case TruncateModes.Letters:
                    try
                    {
                        // Here count is a number of characters. A shorter text is kept to its end;
                        // a start past the end leaves retVal empty.
                        retVal = input.Substring(startIndex, Math.Min(count, input.Length - startIndex));
                    }
                    catch (ArgumentOutOfRangeException ex) { Console.WriteLine(ex.Message); }
                    break;

                case TruncateModes.Words:
                    // Runs of spaces yield no empty words, because this Split overload drops empty
                    // entries.
                    string[] words = input.Split(" ");
                    try
                    {
                        // Here count is a number of words, taken from startIndex; a text with fewer
                        // keeps all it has. Each word gets a trailing space before the eliminator.
                        // For example, "a b c d" with startIndex 0 and count 2 gives "a b …".
                        for (int i = startIndex; i < startIndex + count && i < words.Length; i++) retVal += words[i] + " ";
                    }
                    catch (IndexOutOfRangeException ex) { Console.WriteLine(ex.Message); retVal = ""; }
                    break;
            }

            // An empty result gets no eliminator. So an out-of-range request returns "" instead of
            // the eliminator alone.
            if (!retVal.Equals(""))
                switch (sides)
                {
                    case TruncateSides.Left:
                        retVal = eliminator + retVal;
                        break;
                    case TruncateSides.Right:
                        retVal = retVal + eliminator;
                        break;
                    case TruncateSides.Both:
                        retVal = eliminator + retVal + eliminator;
                        break;
                }

            return retVal;
        }

        /// <summary>
        /// Converts a string to webtitle type
        /// </summary>
        /// <param name="input"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public static string ToTitleCase(this string input, string culture = "es-ES")
        {
            if (input == null) return null;
            // The false flag ignores user overrides of the culture settings. An unknown culture
            // name throws here.
            TextInfo myTI = new CultureInfo(culture, false).TextInfo;
            return myTI.ToTitleCase(input);
        }

        /// <summary>
        /// Capitalises a text
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Capitalise(this string input)
        {
            if (input == null) return null;

            bool capitalizeNext = true;

            // Lowercasing first means only the lower-case range needs checking below. Every letter
            // that is not at a sentence start ends up lower case.
            input = input.ToLower();
            char[] letra = input.ToCharArray();
            for (int i = 0; i < input.Length; i++)
            {
                var symbol = Convert.ToInt32(input[i]);
                // Normal characters
                if (symbol >= 97 && symbol <= 122)
                {
                    if (capitalizeNext == true)
                    {
                        letra[i] = Char.Parse(Convert.ToString(input[i]).ToUpper());
                        capitalizeNext = false;
                    }
                }
                // Characters that delimitate sentences and should capitalize next
                else if (symbol == 33 || symbol == 46 || symbol == 63 || symbol == 10 || symbol == 13)
                {
                    capitalizeNext = true;
                    continue;
                }
                // Strange symbols
                else if (symbol == 32 || symbol == 160 || symbol == 9 || symbol == 34 || symbol == 41 || symbol == 93 || symbol == 125 || symbol == 148)
                    continue;
                // Weirdness... xD
                else if (symbol < 128)
                {
                    if (capitalizeNext == true)
                        capitalizeNext = false;
                }
                // Accents and other stuff
                else if (capitalizeNext == true)
                {
                    // Characters above 127 are upper-cased only when their upper-case form
                    // differs. Either way the flag is cleared.
                    if (input[i].CompareTo(Char.Parse(Convert.ToString(input[i]).ToUpper())) != 0)
                        letra[i] = Char.Parse(Convert.ToString(input[i]).ToUpper());
                    capitalizeNext = false;
                }
            }

            return new String(letra);
        }

        /// <summary>
        /// Pluralises a single word by adding an <b>s</b> if the quantitiy number is greater than one,
        /// or, just adding the amount if one is given
        /// </summary>
        /// <param name="input"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public static string Pluralise(this string input, int quantity)
        {
            if (input == null) return null;
            if (input.Length == 0) return string.Empty;

            string response = quantity + " " + input;

            // A word ending in s or S is never given another s.
            if (input.ToCharArray()[input.Length - 1] == 's' || input.ToCharArray()[input.Length - 1] == 'S')
                response = quantity + " " + input;
            else if (quantity > 1)
                response = quantity + " " + input + "s";

            return response;
        }


        /// <summary>
        /// The number in the text, as Frost_Math.Val gives it.
        /// </summary>
        public static double Val(this string input)
        {
            return Frost_Math.Val(input);
        }

        /// <summary>
        /// The digit's number, as Frost_Math.Val gives it.
        /// </summary>
        public static double Val(this char input)
        {
            return Frost_Math.Val(input);
        }

        public static string URLEncode(this string input)
        {
            return Frost_HTTP.URLEncode(input);
        }

        public static string URLDecode(this string input)
        {
            return Frost_HTTP.URLDecode(input);
        }

        public enum TruncateModes { Letters, Words };
        public enum TruncateSides { Left, Right, Both };
    }
}
