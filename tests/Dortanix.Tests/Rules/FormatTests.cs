using System;
using DravaRix;
using Xunit;

namespace Dortanix.Tests.Rules
{
    public class FormatTests
    {
        [Fact]
        public void TimeSpanInDortanixFormat()
        {
            Assert.Equal("1:5:3.250", new TimeSpan(0, 1, 5, 3, 250).ToDortanixFormat());
        }
    }
}
