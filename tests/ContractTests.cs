using System;
using VideoControlCenter.InheritedContract;
using Xunit;

namespace Enterprise.Tests
{
    public class ContractTests
    {
        [Fact]
        public void PauseMaskBitsAreSetTestedAndClearedAlone()
        {
            // The player marks its own pause in bit 0; a tab's playback sync uses bit 4.
            byte mask = BitOps.Set<byte>(0, 1 << 0);
            mask = BitOps.Set(mask, (byte)4);
            Assert.Equal(5, mask);
            Assert.True(BitOps.IsSet(mask, (byte)4));

            mask = BitOps.Clear(mask, (byte)4);
            Assert.Equal(1, mask);
            Assert.False(BitOps.IsSet(mask, (byte)4));
            Assert.Equal(255, BitOps.Set((byte)128, (byte)127));
        }

        [Fact]
        public void TrimMillisecondsDropsOnlyThePartBelowASecond()
        {
            var time = new DateTime(2026, 12, 14, 10, 15, 30, 999, DateTimeKind.Utc).AddTicks(5);
            Assert.Equal(new DateTime(2026, 12, 14, 10, 15, 30, DateTimeKind.Utc), Tools.TrimMilliseconds(time));
            Assert.Equal(DateTimeKind.Utc, Tools.TrimMilliseconds(time).Kind);
        }
    }
}
