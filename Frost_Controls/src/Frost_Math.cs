/*
 * Static helpers that turn loosely formatted values into numbers, format them, add English ordinal
 * suffixes, and list the permutations or non-empty character subsets of a string. Val and IntVal
 * drop every character outside their allowed set before parsing. FormatNumber builds on Val, so
 * text that does not parse is formatted as zero. The nested Permutation class keeps its recursion
 * state in instance fields that its own nested calls share.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Frost_Controls
{
    public class Frost_Math
    {
        public static double Val(object number)
        {
            return Val(number, 0);
        }

        /// <summary>
        /// Digits, '.' and '-' are kept wherever they occur and the rest is parsed, so "$1,234.50"
        /// becomes 1234.5, while "1-2" or "1.2.3" fail to parse and return noresult. A null input
        /// becomes an empty string through Convert.ToString and also yields noresult.
        /// </summary>
        public static double Val(object number, double noresult)
        {
            char[] arr = Convert.ToString(number).ToCharArray();
            string val = "";
            foreach (char c in arr)
            {
                if ("0123456789.-".IndexOf(c) >= 0)
                {
                    val += c.ToString();
                }
            }

            double result = 0;
            if (!double.TryParse(val, out result))
            {
                result = noresult;
            }

            return result;
        }

        public static int IntVal(object input)
        {
            return IntVal(input, 0);
        }

        /// <summary>
        /// Uses the same filtering as Val but without '.', so a decimal point is dropped rather
        /// than respected: "12.7" becomes 127. Digits beyond the int range, such as eleven nines,
        /// fail TryParse and give noresult.
        /// </summary>
        public static int IntVal(object input, int noresult)
        {
            char[] arr = Convert.ToString(input).ToCharArray();
            string numbers = "-1234567890", val = "";
            foreach (char c in arr)
            {
                if (numbers.Contains(c))
                {
                    val += c.ToString();
                }
            }

            int result = 0;
            if (!int.TryParse(val, out result))
            {
                result = noresult;
            }

            return result;
        }

        /// <summary>
        /// Negative numbers get no suffix. The remainder by 100 is tested first, so 11, 12, 13 and
        /// 111 take "th". Otherwise the last digit picks the suffix: 21 gives "21st", 102 gives
        /// "102nd" and 0 gives "0th".
        /// </summary>
        public static string Ordinal(long number)
        {
            const string TH = "th";

            if (number < 0)
                return number.ToString();

            long rem = number % 100;

            if (rem >= 11 && rem <= 13)
                return number + TH;

            switch (number % 10)
            {
                case 1:
                    return number + "st";
                case 2:
                    return number + "nd";
                case 3:
                    return number + "rd";
                default:
                    return number + TH;
            }
        }

        /// <summary>
        /// Builds a custom format with a group separator and noOfDecimal fixed places: 2 gives
        /// "#,#0.00", so 1234.5 prints as "1,234.50". A count of zero or less gives "#,#0", which
        /// rounds to a whole number.
        /// </summary>
        public static string FormatNumber(object number, int noOfDecimal = 2)
        {
            string formatN = "#,#0";
            if (noOfDecimal > 0)
            {
                formatN += ".";
                for (int i = 0; i < noOfDecimal; i++)
                {
                    formatN += "0";
                }
            }
            return Val(number).ToString(formatN);
        }

        /// <summary>
        /// The results are kept in one list that is never cleared, so a second call permutes its
        /// new input and appends those results to the ones of the first call.
        /// </summary>
        public class Permutation
        {
            private int elementLevel = -1;
            private int[] permutationValue = new int[0];
            private List<Object> Values = new List<object>();
            private int numberOfElements;
            private char[] inputSet;

            /// <summary>
            /// Only the outer call, with elementLevel at -1, reads the input; nested calls pass an
            /// empty string that is ignored. permutationValue[i] holds the step at which position i
            /// was taken, and 0 means free. Once all n steps are filled, a result is emitted, and
            /// each step is undone on return. The outer call's k must index into the input, so an
            /// empty string cannot be permuted. For "ab" the results are "ab" then "ba", and
            /// repeated characters give repeated results.
            /// </summary>
            public List<object> Permutate(String inputString, int k)
            {
                if (elementLevel == -1)
                {
                    inputSet = inputString.ToCharArray();
                    Array.Resize<int>(ref permutationValue, inputSet.Length);
                    numberOfElements = inputSet.Length;
                }
                elementLevel++;
                permutationValue.SetValue(elementLevel, k);
                if (elementLevel == numberOfElements)
                {
                    Values.Add(GenerateElement(permutationValue));
                }
                else
                {
                    for (int i = 0; i < numberOfElements; i++)
                    {
                        if (permutationValue[i] == 0)
                        {
                            Permutate("", i);
                        }
                    }
                }

                elementLevel--;
                permutationValue.SetValue(0, k);

                return Values;
            }

            /// <summary>
            /// Each position's step number, 1 to n, selects inputSet[step - 1], so {2,1} over "ab"
            /// gives "ba".
            /// </summary>
            private String GenerateElement(int[] value)
            {
                String element = "";
                foreach (int i in value)
                {
                    element += inputSet.GetValue(i - 1);
                }
                return element;
            }
        }

        /// <summary>
        /// Each i from 1 to 2^n - 1 is written in binary, padded to n digits, and every '1' picks
        /// the character at that index. For "abc", 1 is "001" and gives "c", 3 gives "bc" and 7
        /// gives "abc". Empty input gives an empty list, and duplicate characters give duplicate
        /// subsets.
        /// </summary>
        public static List<object> Combination(string s)
        {
            var list = new List<char>(s.ToCharArray());
            List<object> result = new List<object>();
            double maxCount = Math.Pow(2, list.Count);
            for (uint i = 1; i <= maxCount - 1; i++)
            {
                string str = "";
                string binary = Convert.ToString(i, 2).PadLeft(list.Count, '0');
                for (int j = 0; j < binary.Length; j++)
                {
                    if (binary[j] == '1')
                        str += list[j].ToString();
                }
                result.Add(str);
            }
            return result;
        }
    }
}
