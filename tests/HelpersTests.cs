/*
 * Checks the helpers that need no UI. Frost_Cryptography must round-trip text at every level and
 * give fixed hashes. Frost_Math must read and format numbers, ordinals, permutations and
 * combinations. The string extension methods must trim, split, truncate, capitalise and pluralise.
 * Each assertion builds its own objects, so no state is shared.
 */
using System;
using System.Linq;
using Frost_Controls;
using Xunit;

namespace Tests
{
    public class HelpersTests
    {
        [Theory]
        [InlineData(Frost_Cryptography.Levels.UNIVERSAL)]
        [InlineData(Frost_Cryptography.Levels.MACHINE)]
        [InlineData(Frost_Cryptography.Levels.USER)]
        public void DecryptGivesBackWhatEncryptHidAtEachLevel(Frost_Cryptography.Levels level)
        {
            // The texts hold %, &, !, an apostrophe-free phrase and runs of leading, inner and
            // trailing spaces. All of them must come back unchanged from Decrypt with the same key
            // and level.
            string secret = new Frost_Cryptography().Encrypt("Pay 10% to Ann & Bo!", "my key", level);
            Assert.Equal("Pay 10% to Ann & Bo!", new Frost_Cryptography().Decrypt(secret, "my key", level));
            secret = new Frost_Cryptography().Encrypt(" Ann  Marie ", "my key", level);
            Assert.Equal(" Ann  Marie ", new Frost_Cryptography().Decrypt(secret, "my key", level));
            // One instance used again encodes and decodes as a fresh one does.
            Frost_Cryptography reused = new Frost_Cryptography();
            // Both texts are encrypted before either is decrypted, and the second is decrypted by
            // a new instance. Earlier calls on an instance must therefore not change later
            // results.
            string first = reused.Encrypt("Ann", "my key", level), second = reused.Encrypt("Bo", "my key", level);
            Assert.Equal("Bo", new Frost_Cryptography().Decrypt(second, "my key", level));
            Assert.Equal("Ann", reused.Decrypt(first, "my key", level));
        }

        [Fact]
        public void HashesAreFixedAndDecryptOfNothingIsEmpty()
        {
            Frost_Cryptography crypto = new Frost_Cryptography();
            // MD5 returns the digest as 32 lowercase hex characters.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", crypto.MD5("abc"));
            // Frost_Hash is the same across instances and changes when one letter changes. It is
            // 32 characters long, and its default level gives a different hash from MACHINE.
            Assert.Equal(crypto.Frost_Hash("abc"), new Frost_Cryptography().Frost_Hash("abc"));
            Assert.NotEqual(crypto.Frost_Hash("abc"), crypto.Frost_Hash("abd"));
            Assert.Equal(32, crypto.Frost_Hash("abc").Length);
            Assert.NotEqual(crypto.Frost_Hash("abc"), crypto.Frost_Hash("abc", Frost_Cryptography.Levels.MACHINE));
            Assert.Equal("", crypto.Decrypt("", "key"));
        }

        [Fact]
        public void MathReadsNumbersOutOfText()
        {
            // Val reads the leading number and ignores the unit after it. Text with no number
            // gives 0, or the fallback when one is passed. IntVal finds the signed -3 among
            // letters.
            Assert.Equal(12.5, Frost_Math.Val("12.5 kg"));
            Assert.Equal(0, Frost_Math.Val("abc"));
            Assert.Equal(7, Frost_Math.Val("abc", 7));
            Assert.Equal(-3, Frost_Math.IntVal("a-3b"));
            // 11, 12 and 13 take th although they end in 1, 2 and 3. 21 takes st. A negative
            // number comes back as plain digits.
            Assert.Equal(new[] { "1st", "2nd", "3rd", "4th", "11th", "12th", "13th", "21st", "-5" },
                new long[] { 1, 2, 3, 4, 11, 12, 13, 21, -5 }.Select(Frost_Math.Ordinal));
            // FormatNumber gives two decimals with group separators in the current culture, so the
            // expected text is built with the same format string. A second argument of 0 drops the
            // decimals.
            Assert.Equal(1234.5.ToString("#,#0.00"), Frost_Math.FormatNumber("1234.5"));
            Assert.Equal(1234.ToString("#,#0"), Frost_Math.FormatNumber(1234, 0));
        }

        [Fact]
        public void PermutationsAndCombinationsOfLetters()
        {
            Assert.Equal(new[] { "abc", "acb", "bac", "bca", "cab", "cba" },
                new Frost_Math.Permutation().Permutate("abc", 0).Cast<string>().OrderBy(s => s));
            Assert.Equal(new object[] { "b", "a", "ab" }, Frost_Math.Combination("ab"));
        }

        [Fact]
        public void StringExtensionsShapeText()
        {
            Assert.Equal("_9_lives", "9 lives".ToObjectName());
            Assert.Equal("a b", Frost_StringExtensions.Trim("  a   b ", true));
            Assert.Equal("cba", Frost_StringExtensions.Reverse("abc"));
            Assert.Equal(new[] { "a", "b" }, Frost_StringExtensions.Split("a,,b,", ','));
            // Truncate keeps that many characters and adds an ellipsis, which a shorter text also
            // gets. In Words mode the count is in words, and a second number skips that many words
            // first, so 2, 1 on a b c d gives b c.
            Assert.Equal("hel…", "hello world".Truncate(3));
            Assert.Equal("hello…", "hello".Truncate(9));
            Assert.Equal("a …", "a b c d".Truncate(1, mode: Frost_StringExtensions.TruncateModes.Words));
            Assert.Equal("b c …", "a b c d".Truncate(2, 1, mode: Frost_StringExtensions.TruncateModes.Words));
            Assert.Equal("a b …", "a b".Truncate(5, mode: Frost_StringExtensions.TruncateModes.Words));
            Assert.Equal("Hello World", "hello world".ToTitleCase());
            Assert.Equal("Hello. World? Yes", "hELLO. world? yes".Capitalise());
            // Pluralise writes the count first and adds s unless the count is 1. For 2, bus stays
            // bus.
            Assert.Equal(new[] { "2 apples", "1 apple", "2 bus" }, new[] { "apple".Pluralise(2), "apple".Pluralise(1), "bus".Pluralise(2) });
        }
    }
}
