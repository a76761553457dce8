/*
 * Checks the Common conversions to int, string, double, decimal, date and bool, both as static
 * calls and as string extensions. It also checks GlobalClass.ParseEnum and a Cryptography round
 * trip. Empty, database-null or unreadable input is expected to give a default (0, "", a null
 * date, false) instead of throwing, except for ParseEnum, which throws on unknown names.
 */
using System;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.Utility;
using Xunit;

namespace BellaLix.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void ToIntDropsTheFractionAndReadsMissingValuesAsZero()
        {
            Assert.Equal(12, Common.ToInt(12.75m));
            // Numeric text is truncated like the decimal, so "12.75" gives 12 and not 13.
            Assert.Equal(12, Common.ToInt("12.75"));
            Assert.Equal(0, Common.ToInt(DBNull.Value));
            Assert.Equal(0, Common.ToInt(null));
            // Text that is not a number reads as 0 instead of throwing.
            Assert.Equal(0, Common.ToInt("abc"));
            Assert.Equal(7, "7".ToInt());
        }

        [Fact]
        public void DatabaseNullsGiveDefaults()
        {
            Assert.Equal("", Common.ToString(DBNull.Value));
            Assert.Equal(0, Common.ToDouble(DBNull.Value));
            Assert.Equal(0m, Common.ToDecimal(null));
            Assert.Null(Common.ToDateTime(DBNull.Value));
            Assert.Null(Common.ToDateTime("not a date"));
        }

        [Fact]
        public void DatesInTheStoredFormatAreRead()
        {
            // The day-month-name-year form reads as 5 March 2019.
            Assert.Equal(new DateTime(2019, 3, 5), Common.ToDateTime("05-Mar-2019"));
        }

        [Fact]
        public void FlagsAreReadFromTextBitsAndNumbers()
        {
            Assert.True(Common.ToBool("True"));
            Assert.False(Common.ToBool("False"));
            Assert.True(Common.ToBool(1));
            Assert.False(Common.ToBool(DBNull.Value));
            // Any text other than "True" reads as false.
            Assert.False("anything".ToBool());
        }

        [Fact]
        public void ParseEnumIgnoresCaseAndRejectsUnknownNames()
        {
            Assert.Equal(ModuleName.Invoice, GlobalClass.ParseEnum<ModuleName>("invoice"));
            // Names are matched regardless of case, but an unknown name throws ArgumentException
            // instead of returning a default member.
            Assert.Throws<ArgumentException>(() => GlobalClass.ParseEnum<ModuleName>("NoSuchModule"));
        }

        [Fact]
        public void CryptographyRoundTrips()
        {
            string secret = Cryptography.Encrypt("pa55word");
            Assert.NotEqual("pa55word", secret);
            Assert.Equal("pa55word", Cryptography.Decrypt(secret));
            // An empty input encrypts to an empty string, not to a cipher text.
            Assert.Equal("", Cryptography.Encrypt(""));
        }
    }
}
