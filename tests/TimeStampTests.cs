/*
 * Checks OMSTimeStamp, held as a seconds count, against one fixed trade time. It covers
 * conversions, equality with boxed values, SPAN date strings, named 12- and 24-hour formats,
 * arithmetic in seconds and range tests. It also checks the grid wrapper, which shows date, time,
 * both or blank. The wrapper's static TimeFormat changes only inside try and is reset in finally.
 */
using System;
using RENBEMEX.OMS.DataTypes;
using Xunit;

namespace RENBEMEX.OMS.DataTypes.Tests
{
    public class TimeStampTests
    {
        private static readonly DateTime TradeTime = new DateTime(2024, 3, 15, 13, 45, 30);

        // Job 8: timestamps as seconds since 1970-01-01.
        [Fact]
        public void TimeStampsConvertCompareAndShow()
        {
            OMSTimeStamp stamp = TradeTime;
            Assert.Equal(1710510330, stamp.TimeStamp);
            Assert.Equal(TradeTime, (DateTime)stamp);
            // == and != also accept an object. They match a boxed DateTime, never DBNull, and a
            // string on the left is not equal.
            Assert.True(stamp == (object)TradeTime);
            Assert.False(stamp != (object)TradeTime);
            Assert.True(stamp.Equals(TradeTime));
            Assert.False(stamp == (object)DBNull.Value);
            Assert.True(stamp != (object)DBNull.Value);
            Assert.True((object)"2024-03-15" != stamp);

            Assert.Equal("20240315", stamp.ToStringSpanFormat());
            // FromSpanString trims surrounding spaces, reads an eight-digit yyyyMMdd date and
            // gives midnight of that day.
            Assert.Equal(new DateTime(2024, 3, 15), (DateTime)OMSTimeStamp.FromSpanString(" 20240315 "));
            Assert.Equal(20240315, stamp.GET_YYYYMMDD);
            // GET_DDMMMYYYY writes the month as Mar, while the wrapper below writes MAR.
            Assert.Equal("15Mar2024", stamp.GET_DDMMMYYYY);
            Assert.Equal("2024-03-15 13:45:30", stamp.ToString());
            Assert.Equal("13:45:30", stamp.ToString("TWENTY_FOUR", null));
            Assert.Equal("01:45:30 PM", stamp.ToString("TWELVE", null));
            Assert.Equal("1710510330", stamp.ToDBString());
            Assert.True(OMSTimeStamp.Parse("1710510330") == stamp);

            // + and - with an int move the stamp by that many seconds.
            Assert.Equal(TradeTime.AddSeconds(60), (DateTime)(stamp + 60));
            // Between includes its upper bound: stamp lies between stamp - 1 and stamp itself.
            Assert.True(stamp.Between(stamp - 1, stamp));
            Assert.False(stamp.Between(stamp + 1, stamp + 2));
            // DateBetween compares dates only. Both bounds are midnight of the same day, yet an
            // afternoon stamp still counts.
            Assert.True(stamp.DateBetween(OMSTimeStamp.FromSpanString("20240315"), OMSTimeStamp.FromSpanString("20240315")));

            var lastUpdate = new OMSLastUpdateTime(stamp);
            // LastUpdatedTime only moves forward: an hour earlier is ignored, and an hour later
            // replaces it.
            lastUpdate.LastUpdatedTime = stamp - 3600;
            Assert.True((OMSTimeStamp)lastUpdate == stamp);
            lastUpdate.LastUpdatedTime = stamp + 3600;
            Assert.True((OMSTimeStamp)lastUpdate == stamp + 3600);
        }

        // SPAN dates must have exactly eight digits.
        [Fact]
        public void SpanStringOfTheWrongLengthIsRejected()
        {
            Assert.Throws<FormatException>(() => OMSTimeStamp.FromSpanString("2024315"));
        }

        // Job 9: the grid wrapper shows date, date and time, time in 12 or 24 hours, or blank.
        [Fact]
        public void WrapperShowsDateTimeAndTimeForOneKnownTime()
        {
            OMSTimeStamp stamp = TradeTime;
            var dateTime = new OMSTimeStampWrapper(stamp);
            // false gives the date only and true the time only. A second true shows blank.
            var dateOnly = new OMSTimeStampWrapper(stamp, false);
            var timeOnly = new OMSTimeStampWrapper(stamp, true);
            try
            {
                Assert.Equal("15MAR2024 13:45:30", dateTime.ToString());
                Assert.Equal("15MAR2024", dateOnly.ToString());
                Assert.Equal("13:45:30", timeOnly.ToString());
                Assert.Equal("", new OMSTimeStampWrapper(stamp, true, true).ToString());
                Assert.Equal(1710510330, dateTime.TimeStamp);
                Assert.Equal("13:45:30", dateTime.ToString("TWENTY_FOUR", null));
                Assert.Equal("01:45:30 PM", dateTime.ToString("TWELVE", null));
                // A custom .NET format string replaces the default date and time pattern.
                Assert.Equal("15/03/2024 13:45:30", new OMSTimeStampWrapper(stamp, "dd/MM/yyyy").ToString());
                Assert.Equal("15MAR2024 13:45:30", dateTime.ToString());

                // For date and time, the value is the display string. For date only, it is a
                // DateTime at midnight. For time only, it is a DateTime whose time of day matches.
                Assert.Equal("15MAR2024 13:45:30", OMSTimeStampWrapper.GetOMSTimeStampWrapperValue(dateTime));
                Assert.Equal(new DateTime(2024, 3, 15), OMSTimeStampWrapper.GetOMSTimeStampWrapperValue(dateOnly));
                Assert.Equal(TradeTime.TimeOfDay, ((DateTime)OMSTimeStampWrapper.GetOMSTimeStampWrapperValue(timeOnly)).TimeOfDay);

                // TimeFormat is static and changes the time part of every wrapper, including ones
                // already built.
                OMSTimeStampWrapper.TimeFormat = "TWELVE";
                Assert.Equal("15MAR2024 01:45:30 PM", dateTime.ToString());
                Assert.Equal("01:45:30 PM", timeOnly.ToString());
            }
            finally
            {
                OMSTimeStampWrapper.TimeFormat = "TWENTY_FOUR";
            }

            var wrappers = new System.Collections.Generic.List<OMSTimeStampWrapper> { dateTime, new OMSTimeStampWrapper(stamp - 60) };
            // Wrappers sort by time, so the one a minute earlier comes first.
            wrappers.Sort();
            Assert.Equal(stamp - 60, wrappers[0].EffectedTime);
        }
    }
}
