/*
 * Tests the shared string rules directly, with no database or service. Plate and document numbers
 * are validated, normalised and formatted, counts choose a Russian plural form, a statement number
 * becomes its 20-character UIN, and StripMargin trims text blocks.
 */
using System;
using Fines.Common.Domain;
using Fines.Common.Extensions;
using Fines.Common.Formatting;
using Xunit;

namespace Fines.Tests.Common
{
    public class CommonRulesTests
    {
        /// <summary>
        /// Case and spaces don't matter, and a three-digit region is allowed. Four digits first
        /// make a bike plate. A disallowed letter, a short digit group or null fails, and every
        /// failure leaves the out value null.
        /// </summary>
        [Theory]
        [InlineData("а123вс77", true, "А123ВС77", false)]
        [InlineData("A 123 BC 777", true, "А123ВС777", false)]
        [InlineData("1234 AB 50", true, "1234АВ50", true)]
        [InlineData("Б123ВС77", false, null, false)]
        [InlineData("А12ВС77", false, null, false)]
        [InlineData(null, false, null, false)]
        public void PlateNumbersAreValidatedAndNormalised(string plate, bool valid, string normalized, bool bike)
        {
            Assert.Equal(valid, NumberFormatter.ValidateAutoNumber(plate, out var result));
            Assert.Equal(normalized, result);
            Assert.Equal(bike, NumberFormatter.IsBikeNumber(plate));
        }

        [Fact]
        public void PlateNumbersAreFormattedForDisplay()
        {
            // Letter, digits, letters and region are spaced apart, while text that isn't a plate
            // comes back unchanged.
            Assert.Equal("А 123 ВС 77", NumberFormatter.FormatAutoNumber("а123вс77"));
            Assert.Equal("1234 АВ 50", NumberFormatter.FormatAutoNumber("1234AB50"));
            Assert.Equal("xyz", NumberFormatter.FormatAutoNumber("xyz"));
        }

        /// <summary>
        /// Two digits, two letters and six digits pass, and so do ten digits; a disallowed letter,
        /// five final digits or an empty string fail.
        /// </summary>
        [Theory]
        [InlineData("77 аа 101010", true, "77АА101010")]
        [InlineData("7709123456", true, "7709123456")]
        [InlineData("77 ББ 101010", false, null)]
        [InlineData("77 АА 10101", false, null)]
        [InlineData("", false, null)]
        public void DocumentNumbersAreValidatedAndNormalised(string number, bool valid, string normalized)
        {
            Assert.Equal(valid, NumberFormatter.ValidateDocumentNumber(number, out var result));
            Assert.Equal(normalized, result);
            // The overload without an out value gives the same verdict.
            Assert.Equal(valid, NumberFormatter.ValidateDocumentNumber(number));
        }

        /// <summary>
        /// Typed input is grouped as far as it goes, so a partial number already shows its spaces.
        /// </summary>
        [Theory]
        [InlineData("", "")]
        [InlineData("7", "7")]
        [InlineData("77a", "77 А")]
        [InlineData("77АА1010", "77 АА 1010")]
        [InlineData("77 АА 101010", "77 АА 101010")]
        public void DocumentNumbersAreFormattedAsTyped(string typed, string shown)
        {
            Assert.Equal(shown, NumberFormatter.FormatDocumentNumber(typed));
            // Formatting text that is already shown leaves it as it is.
            Assert.Equal(shown, NumberFormatter.FormatDocumentNumber(shown));
        }

        /// <summary>
        /// Counts 1 and 21 take the first form and 3 the second; 11, 14, 25 and 0 take the third.
        /// </summary>
        [Theory]
        [InlineData(1, "штраф")]
        [InlineData(21, "штраф")]
        [InlineData(3, "штрафа")]
        [InlineData(11, "штрафов")]
        [InlineData(14, "штрафов")]
        [InlineData(25, "штрафов")]
        [InlineData(0, "штрафов")]
        public void PluralFollowsTheRussianRule(int n, string word)
        {
            Assert.Equal(word, StringExtensions.Plural(n, "штраф", "штрафа", "штрафов"));
        }

        [Fact]
        public void PluralOfTwoFormsAndAMissingForm()
        {
            // With two forms, 21 gets the first, while 11 and 2 both get the second.
            Assert.Equal("штрафа", 21.Plural("штрафа", "штрафов"));
            Assert.Equal("штрафов", 11.Plural("штрафа", "штрафов"));
            Assert.Equal("штрафов", 2.Plural("штрафа", "штрафов"));
            // Count 5 chooses the third form, which is null, and that gives an empty string.
            Assert.Equal("", StringExtensions.Plural(5, "остался", "осталось", null));
        }

        [Fact]
        public void StatementNumberBecomesItsUin()
        {
            var date = new DateTime(2016, 3, 1);
            // The decision date is 1 March 2016.
            var uin = StatementUtil.ConvertToUin("77АА1234567", date);

            // The result has the 20-character length of a UIN.
            Assert.Equal("18817701011612345678".Length, uin.Length);
            Assert.StartsWith("188177010116", uin);
            // A number that is already a UIN passes through unchanged.
            Assert.Equal("18810177160101234567", StatementUtil.ConvertToUin("18810177160101234567", date));
            // Spaces and lower case are not accepted, but after NormalizeStatementNumber the same
            // number gives the same UIN.
            Assert.Null(StatementUtil.ConvertToUin("77 aa 1234567", date));
            Assert.Equal(uin, StatementUtil.ConvertToUin(StatementUtil.NormalizeStatementNumber("77 aa 1234567"), date));
            // The date changes the result: one year later gives a different UIN.
            Assert.NotEqual(uin, StatementUtil.ConvertToUin("77АА1234567", date.AddYears(1)));
            Assert.Null(StatementUtil.ConvertToUin("", date));
            Assert.Null(StatementUtil.ConvertToUin(null, date));
        }

        [Fact]
        public void StripMarginDropsTheMarginAndTheBlanksBeforeIt()
        {
            // Each line loses its leading blanks up to and including the margin character, and the
            // lines stay joined by \n.
            Assert.Equal("CREATE TABLE A (\n  Id integer\n)", "|CREATE TABLE A (\n    |  Id integer\n    |)".StripMargin('|'));
        }
    }
}
