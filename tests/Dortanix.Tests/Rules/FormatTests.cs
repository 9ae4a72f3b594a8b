using System;
using Dortanix.Commons;
using DravaRix;
using Xunit;

namespace Dortanix.Tests.Rules
{
    public class FormatTests
    {
        [Fact]
        public void TimeSpanInDortanixFormat()
        {
            // The order is hours:minutes:seconds with no zero padding. Milliseconds appear only
            // when they are non-zero, as the next line shows.
            Assert.Equal("1:5:3.250", new TimeSpan(0, 1, 5, 3, 250).ToDortanixFormat());
            Assert.Equal("1:0:5", new TimeSpan(1, 0, 5).ToDortanixFormat());
        }

        [Fact]
        public void NumbersAndWordsForPlayers()
        {
            Assert.Equal("1 M", 1234567.ToDortanixFormat("m"));
            Assert.Equal("Heavy Ship Assembly", "HeavyShipAssembly".SplitCamelCase());
            // 11 and 12 take "th" despite ending in 1 and 2, while 21, 22 and 103 do not.
            Assert.Equal(new[] { "1st", "2nd", "11th", "12th", "21st", "22nd", "103rd" }, Array.ConvertAll(new[] { 1, 2, 11, 12, 21, 22, 103 }, n => n.AsOrdinalNumber()));
            Assert.Equal("an Empire", "Empire".WithIndefiniteArticle());
            Assert.Equal("a fleet", "fleet".WithIndefiniteArticle());
            // The article follows the first letter, so a capital vowel takes "an" too.
            Assert.Equal("an", "Umbra".GetIndefiniteArticle());
        }
    }
}
