/*
 * Checks identifier types. Integer-backed IDs convert to and from their number, parse, compare and
 * write their digits to the database. Text IDs must sort into one order whatever order they arrive
 * in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENBEMEX.OMS.DataTypes;
using Xunit;

namespace RENBEMEX.OMS.DataTypes.Tests
{
    public class IdentifierTests
    {
        // Job 4: integer IDs, codes and counters.
        [Fact]
        public void IntegerIDsConvertBothWaysCompareParseAndWriteToTheDatabase()
        {
            OMSRequestID requestID = 41;
            Assert.Equal(41, (int)requestID);
            Assert.True(requestID == new OMSRequestID(41));
            Assert.True((OMSSessionID)7 != (OMSSessionID)8);
            Assert.Equal("300", ((OMSContractID)300).ToDBString());
            Assert.Equal(12, (int)OMSComponentID.Parse("12"));
            Assert.True(OMSMessageTag.Parse("99") > (OMSMessageTag)98L);
            Assert.Equal(-1, ((OMSExchangeCode)(short)1).CompareTo((OMSExchangeCode)(short)2));
            Assert.Equal(1, OMSMenuPosition.Parse("5").CompareTo((OMSMenuPosition)4));
            Assert.Equal((ushort)8080, (ushort)OMSPortNumber.Parse("8080"));
            Assert.Equal("9", ((OMSSessionID)9).ToDBString());

            OMSUserNumber user = OMSUserNumber.Parse("17");
            // The equality operators accept a null operand: a null user number differs from 17 and
            // equals null.
            OMSUserNumber none = null;
            Assert.True(user == (OMSUserNumber)(short)17);
            Assert.True(user != none);
            Assert.True(none == null);
            Assert.Equal("17", user.ToDBString());
        }

        /// <summary>
        /// Builds a T from each string, sorts with T's default comparison, and joins each result's
        /// ToString output with commas.
        /// </summary>
        private static string Sorted<T>(IEnumerable<string> ids, Func<string, T> make)
        {
            List<T> list = ids.Select(make).ToList();
            list.Sort();
            return string.Join(",", list);
        }

        // Job 5: numeric IDs by value and ahead of text, empty IDs first, whatever the input order.
        [Fact]
        public void IDsSortTheSameWhateverOrderTheyArriveIn()
        {
            // The expected order puts the empty ID first. Numeric IDs follow by value, so 10 comes
            // after 5 rather than after 1, and text IDs come last with AB before B7. Running the
            // list forwards and reversed shows the comparison gives one order whatever the input
            // order.
            string[] arrived = { "5", "", "3", "B7", "10", "1", "AB", "2" };
            const string expected = ",1,2,3,5,10,AB,B7";
            foreach (string[] ids in new[] { arrived, arrived.Reverse().ToArray() })
            {
                Assert.Equal(expected, Sorted(ids, s => (OMSEntityID)s));
                Assert.Equal(expected, Sorted(ids, s => (OMSMailGroupID)s));
                Assert.Equal(expected, Sorted(ids, s => (OMSRecipientID)s));
                Assert.Equal(expected, Sorted(ids, s => (OMSPrivilegeID)s));
                Assert.Equal(expected, Sorted(ids, s => (OMSParticipantID)s));
                Assert.Equal(expected, Sorted(ids, s => (OMSEntityCode)s));
            }
        }
    }
}
