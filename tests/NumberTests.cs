/*
 * Checks the numeric wrapper types: arithmetic and comparison with plain numbers, Parse from text
 * and conversion to OMSValue. It also covers database text that keeps a point under a comma
 * culture, rounding modes, and display formats chosen per call or through a static Format setting.
 * The culture and the static settings change only inside try blocks and are restored in finally,
 * so the other tests see the defaults.
 */
using System;
using System.Globalization;
using RENBEMEX.OMS.DataTypes;
using Xunit;

namespace RENBEMEX.OMS.DataTypes.Tests
{
    public class NumberTests
    {
        // Job 6: numbers with arithmetic, comparison, Parse and conversion to OMSValue.
        [Fact]
        public void NumbersCalculateCompareParseAndConvertToOMSValue()
        {
            OMSValue value = OMSValue.Parse("10.5");
            Assert.Equal(13.0, (double)(value + 2.5));
            Assert.Equal(8.0, (double)(value - 2.5));
            Assert.Equal(21.0, (double)(value * 2));
            Assert.Equal(5.25, (double)(value / 2));
            // 10.5 % 2 leaves 0.5, so % keeps the fraction.
            Assert.Equal(0.5, (double)(value % 2));
            value++;
            Assert.Equal(11.5, (double)value);
            // ++ then -- returns to 10.5, which is then checked against both ints and doubles.
            value--;
            Assert.True(value > 10 && value >= 10.5 && value < 11 && value <= 10.5);

            OMSPriceValue price = OMSPriceValue.Parse("99.5");
            // Prefix ++ yields the updated 100.5 and also stores it in price, so 100.5 % 100 gives
            // 0.5 on the next line.
            Assert.Equal(100.5, (double)(++price));
            Assert.True(price > (OMSPriceValue)100 && price % 100 == (OMSPriceValue)0.5);

            Assert.Equal(150L, (long)(OMSQuantity.Parse("100") + 50));
            Assert.Equal(40, (int)((OMSOrderQuantity)80 / 2));
            // 10 - 15 gives -5, so the order price is not held at zero.
            Assert.Equal(-5, (int)((OMSOrderPrice)10 - 15));
            Assert.Equal(3.0, (double)((OMSMarginMultiplier)1.5 * 2));
            Assert.Equal(7.5, (double)((OMSSpanValue)10 - 2.5));
            Assert.True((OMSUnitConversionFactor)2 < OMSUnitConversionFactor.Parse("3"));
            Assert.Equal((short)9, (short)((OMSSettlementInterval)(short)7 + (short)2));
            Assert.Equal(6, (int)((OMSNumberOfRecords)2 * 3));
            Assert.Equal((short)3, (short)(OMSLogonCount.Parse("4") - (short)1));
            Assert.Equal((short)30, (short)((OMSMessageLength)(short)20 + (short)10));
            Assert.True(OMSPrice.Parse("250") > (OMSPrice)200L);
            Assert.Equal(1, OMSCount.Parse("8").CompareTo(7L));

            // Each explicit conversion to OMSValue keeps the number unchanged.
            Assert.Equal(2.5, (double)(OMSValue)(OMSPriceFactor)2.5);
            Assert.Equal(100.0, (double)(OMSValue)(OMSQuantity)100);
            Assert.Equal(4.25, (double)(OMSValue)(OMSSpanValue)4.25);
            Assert.Equal(1.1, (double)(OMSValue)OMSAdjustmentFactorAttribute.Parse("1.1"));
        }

        // Jobs 6 and 7: fractional numbers reach the database with a point, and round, whatever the culture's decimal separator.
        [Fact]
        public void FractionalNumbersWriteAPointToTheDatabaseUnderACommaCulture()
        {
            CultureInfo old = CultureInfo.CurrentCulture;
            // A clone of the invariant culture with a comma as decimal separator and a point as
            // group separator. If ToDBString followed the current culture, 2.5 would come out as
            // 2,5.
            CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            comma.NumberFormat.NumberDecimalSeparator = ",";
            comma.NumberFormat.NumberGroupSeparator = ".";
            CultureInfo.CurrentCulture = comma;
            try
            {
                IDBInterface[] fields =
                {
                    new OMSFreezePercentage(2.5), new OMSPriceBandAttribute(2.5), new OMSDeliveryUnitFactor(2.5),
                    new OMSSpanValue(2.5), new OMSMultiplierAttribute(2.5), new OMSAdjustmentFactorAttribute(2.5),
                    new OMSDepositInformation(2.5), new OMSUnitConversionFactor(2.5), (OMSPriceValue)2.5,
                    (OMSMarginMultiplier)2.5, (OMSPriceFactor)2.5, new OMSMarginAttribute(2.5), (OMSValue)2.5,
                };
                foreach (IDBInterface field in fields)
                    Assert.Equal("2.5", field.ToDBString());
                // Expects 1.01 even though the double nearest 1.005 lies slightly below it. The
                // comma culture must not change the result.
                Assert.Equal(1.01, (double)OMSValue.Round(1.005, 2, MidpointRounding.AwayFromZero));
            }
            finally
            {
                CultureInfo.CurrentCulture = old;
            }
        }

        // Job 7: the lakh and million formats and any standard .NET format.
        [Fact]
        public void ValuesShowInEachFormat()
        {
            // Both types convert implicitly from a whole number and must format it identically.
            OMSValue value = 123456789012;
            OMSPriceValue price = 123456789012;
            // The first letter picks the unit and the second the grouping. A is the whole amount,
            // M divides by a million and L by a lakh of 100,000. M groups digits in threes, while
            // L groups the last three digits and then pairs. Example: 123456789012 / 1,000,000 =
            // 123456.789012, shown as 123,456.79 for MM and 1,23,456.79 for ML.
            string[,] expected =
            {
                { "AM", "123,456,789,012.00" },
                { "AL", "1,23,45,67,89,012.00" },
                { "MM", "123,456.79" },
                { "ML", "1,23,456.79" },
                { "LM", "1,234,567.89" },
                { "LL", "12,34,567.89" },
                { "F2", "123456789012.00" },
            };
            for (int i = 0; i < expected.GetLength(0); i++)
            {
                // A null provider is passed. A standard .NET format such as F2 passes through
                // unchanged.
                Assert.Equal(expected[i, 1], value.ToString(expected[i, 0], null));
                Assert.Equal(expected[i, 1], price.ToString(expected[i, 0], null));
            }
            Assert.Equal("1,234.50", string.Format("{0:N2}", (OMSValue)1234.5));
            // A negative amount keeps its minus sign ahead of the lakh grouping.
            Assert.Equal("-1,00,000.00", ((OMSValue)(-100000)).ToString("AL", null));
            // ToUIString shows two decimals with no group separators.
            Assert.Equal("1234.50", ((OMSValue)1234.5).ToUIString());
            Assert.Equal(32.98, (double)OMSValue.Round(32.975, 2, MidpointRounding.AwayFromZero));
            Assert.Equal(1.23, (double)OMSValue.Round(1.2349, 2, MidpointRounding.AwayFromZero));
            Assert.Equal(1.01, (double)OMSValue.Round(1.005, 2, MidpointRounding.AwayFromZero));
            Assert.Equal(-1.24, (double)OMSValue.Round(-1.2351, 2, MidpointRounding.AwayFromZero));
            // On a tie, ToEven takes the even neighbour: 6.5 and -6.5 go to 6 and -6, and 2.25
            // goes to 2.2.
            Assert.Equal(6, (double)OMSValue.Round(6.5, 0, MidpointRounding.ToEven));
            Assert.Equal(-6, (double)OMSValue.Round(-6.5, 0, MidpointRounding.ToEven));
            Assert.Equal(2.2, (double)OMSValue.Round(2.25, 1, MidpointRounding.ToEven));
        }

        // Job 7: the static Format setting drives ToString().
        [Fact]
        public void StaticFormatDrivesToString()
        {
            try
            {
                OMSValue.Format = "F3";
                OMSPriceValue.Format = "LL";
                Assert.Equal("2.500", ((OMSValue)2.5).ToString());
                Assert.Equal("12,34,567.89", ((OMSPriceValue)123456789012).ToString());
            }
            finally
            {
                OMSValue.Format = "";
                OMSPriceValue.Format = "";
            }
            // With Format empty, OMSValue shows the plain 2.5 while OMSPriceValue still shows two
            // decimals.
            Assert.Equal("2.5", ((OMSValue)2.5).ToString());
            Assert.Equal("2.50", ((OMSPriceValue)2.5).ToString());
        }

        // Job 7: the grid wrappers show blank or NA when asked, else the number.
        [Fact]
        public void GridWrappersShowBlankNAOrTheNumber()
        {
            Assert.Equal("12.50", new OMSPriceWrapper(12.5).ToString());
            // The second argument shows NA and the third shows blank in place of the number.
            Assert.Equal("NA", new OMSPriceWrapper(12.5, true).ToString());
            Assert.Equal("", new OMSPriceWrapper(12.5, false, true).ToString());
            Assert.Equal("12.50", new OMSPriceValueWrapper(12.5).ToString());
            Assert.Equal("", OMSPriceValueWrapper.Empty.ToString());
            Assert.Equal("12.5", new OMSValueWrapper(12.5).ToString());
            Assert.Equal("", new OMSValueWrapper(12.5, true).ToString());
            // A blank wrapper holding 1 sorts before one showing 0, so here the blank state
            // decides the order ahead of the value.
            Assert.True(new OMSPriceWrapper(1, false, true).CompareTo(new OMSPriceWrapper(0)) < 0);
        }
    }
}
