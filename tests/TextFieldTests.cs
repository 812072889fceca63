/*
 * Checks fixed-capacity text fields. Some hold a string cut to the type's Length, some upper-case
 * their input, and each marshals as Length plus one terminator byte. Others hold a zero-terminated
 * ASCII byte array that compares and hashes by text and can be read out of a received buffer at a
 * byte offset. The assembly attribute turns off parallel runs for the whole test assembly, because
 * tests in other classes change shared static display settings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RENBEMEX.OMS.DataTypes;
using Xunit;

// Static display settings (OMSValue.Format, OMSTimeStampWrapper.TimeFormat) are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENBEMEX.OMS.DataTypes.Tests
{
    public class TextFieldTests
    {
        // Job 1: text fields held as strings.
        [Fact]
        public void StringFieldsCutToCapacityCompareSortAndMarshalWithTheirTerminator()
        {
            // The lower-case, over-long input comes back upper-cased and cut to ten characters.
            // Equality with a string, Equals with a char-array instance and the database text all
            // use that stored form.
            OMSClientID clientID = "cli0012345678";
            Assert.Equal("CLI0012345", (string)clientID);
            Assert.True(clientID == "CLI0012345");
            Assert.False(clientID != "CLI0012345");
            Assert.True(clientID.Equals(new OMSClientID("CLI0012345".ToCharArray())));
            Assert.Equal("CLI0012345", clientID.ToDBString());

            OMSEntityName entityName = new string('N', 60);
            Assert.Equal(OMSEntityName.Length, ((string)entityName).Length);
            OMSCityDetails city = "mumbai";
            Assert.True(city == "MUMBAI");
            // The password keeps its case, unlike the client ID and city.
            OMSPassword password = "secret  99";
            Assert.Equal("secret", password.Trim());
            Assert.Equal(6, password.UsedLength);
            Assert.Equal(20, ((string)(OMSLicenseKey)new string('K', 25)).Length);
            // The two message buffers are cut to 1024 and 512 characters.
            Assert.Equal(1024, ((string)(OMSMessageBuffer)new string('m', 2000)).Length);
            Assert.Equal(512, ((string)(OMSMessageBufferIOCP)new string('m', 2000)).Length);

            // Converts implicitly from string, and the list sorts by text.
            var emails = new List<OMSEmailID> { "zed@renbemex.in", "amy@renbemex.in" };
            emails.Sort();
            Assert.Equal("amy@renbemex.in", (string)emails[0]);

            // Each marshalled size is one byte more than Length, leaving room for the zero
            // terminator.
            Assert.Equal(OMSClientID.Length + 1, Marshal.SizeOf<OMSClientID>());
            Assert.Equal(OMSEntityName.Length + 1, Marshal.SizeOf<OMSEntityName>());
            Assert.Equal(OMSEmailID.Length + 1, Marshal.SizeOf<OMSEmailID>());
            Assert.Equal(OMSCityDetails.Length + 1, Marshal.SizeOf<OMSCityDetails>());
            Assert.Equal(OMSPassword.Length + 1, Marshal.SizeOf<OMSPassword>());
            Assert.Equal(OMSLicenseKey.Length + 1, Marshal.SizeOf<OMSLicenseKey>());
            Assert.Equal(OMSMessageBuffer.Length + 1, Marshal.SizeOf<OMSMessageBuffer>());
            Assert.Equal(OMSMessageBufferIOCP.Length + 1, Marshal.SizeOf<OMSMessageBufferIOCP>());
        }

        // Job 2: text fields held as zero-terminated ASCII byte arrays.
        [Fact]
        public void ByteArrayFieldsConvertIndexCutAndCompareByText()
        {
            OMSUserRemarks remarks = "Order placed by dealer";
            Assert.Equal("Order placed by dealer", remarks.StringConversion);
            Assert.Equal((byte)'O', remarks[0]);
            // SubString takes a start index and a count.
            Assert.Equal("placed", remarks.SubString(6, 6));
            remarks.StringConversion = "Revised";
            // Writing shorter text puts a zero right after it. The rest of the longer old text is
            // therefore cut off, as the comparisons below show.
            Assert.Equal(0, remarks[7]);
            Assert.True(remarks == "Revised");
            Assert.True(remarks == new OMSUserRemarks("Revised"));
            Assert.Equal("Revised", remarks.ToDBString());
            // A default-constructed instance can still take text later.
            OMSUserRemarks unset = new OMSUserRemarks();
            unset.StringConversion = "Set later";
            Assert.Equal("Set later", unset.StringConversion);

            Assert.Equal(new string('r', OMSRemarks.Length), ((OMSRemarks)new string('r', 30)).StringConversion);
            Assert.Equal(new string('u', OMSUMCID.Length), ((OMSUMCID)new string('u', 40)).ToString());
            Assert.Equal(128, ((string)(OMSTransactionReplyText)new string('t', 200)).Length);
            // The contract series holds two characters, so EQX is cut to EQ.
            Assert.Equal("EQ", ((OMSContractSeries)"EQX").ToString());

            // The entity text keeps its leading zeros, while the numeric parts lose them: 00012
            // gives terminal 12 and 00045 gives client order number 45.
            OMSAccountCode accountCode = "0001200045AB";
            Assert.Equal("00012", accountCode.EntityString);
            Assert.Equal(12, (int)accountCode.TerminalID);
            Assert.Equal(45d, (double)accountCode.ClientOrderNumber);
        }

        // Job 2: equal values must find each other as dictionary and set keys.
        [Fact]
        public void EqualByteArrayFieldsFindEachOtherAsKeys()
        {
            // Lookups build a fresh instance from the same text. GetHashCode must therefore follow
            // text equality as Equals does, not the identity of the byte array. Two EQ values make
            // a single set entry.
            var funds = new Dictionary<OMSFundID, int> { { "FUND01", 1 } };
            Assert.True(funds.ContainsKey(new OMSFundID("FUND01")));
            var series = new HashSet<OMSContractSeries> { "EQ", "EQ" };
            Assert.Single(series);
            var remarks = new Dictionary<OMSUserRemarks, int> { { "held", 1 } };
            // ContainsKey takes a plain string through the implicit conversion to OMSUserRemarks.
            Assert.True(remarks.ContainsKey("held"));
        }

        // Job 3: fields read out of a received byte buffer at their offsets.
        [Fact]
        public void FieldsParseOutOfAReceivedBuffer()
        {
            var buffer = new List<byte>();
            // Writes a string as ASCII into a zeroed block of the given size, so each text field
            // takes Length plus one terminator byte. The offsets in the comments add up: the
            // 11-byte client ID puts the entity ID at 11.
            Action<string, int> text = (s, size) =>
            {
                var field = new byte[size];
                System.Text.Encoding.ASCII.GetBytes(s).CopyTo(field, 0);
                buffer.AddRange(field);
            };
            text("CLI42", OMSClientID.Length + 1);            // 0
            text("100234", OMSEntityID.Length + 1);           // 11
            text("P77", OMSParticipantID.Length + 1);         // 27
            text("GRP9", OMSMailGroupID.Length + 1);          // 40
            // Numbers follow as 4-byte ints, an 8-byte long and 8-byte doubles, written by
            // BitConverter in the machine's byte order.
            buffer.AddRange(BitConverter.GetBytes(21));       // 56 component
            buffer.AddRange(BitConverter.GetBytes(9001));     // 60 asset
            buffer.AddRange(BitConverter.GetBytes(3));        // 64 alert parameters
            buffer.AddRange(BitConverter.GetBytes(5000L));    // 68 quantity
            buffer.AddRange(BitConverter.GetBytes(777));      // 76 trade number
            buffer.AddRange(BitConverter.GetBytes(1234.5));   // 80 value
            buffer.AddRange(BitConverter.GetBytes(2100000123d)); // 88 order number
            buffer.AddRange(BitConverter.GetBytes(1710510330)); // 96 timestamp
            byte[] bytes = buffer.ToArray();

            Assert.True(OMSClientID.Parse(bytes, 0) == "CLI42");
            Assert.True(OMSEntityID.Parse(bytes, 11) == "100234");
            Assert.True(OMSParticipantID.Parse(bytes, 27) == "P77");
            Assert.True(OMSMailGroupID.Parse(bytes, 40) == "GRP9");
            Assert.Equal(21, (int)OMSComponentID.Parse(bytes, 56));
            Assert.Equal(9001, (int)OMSAssetID.Parse(bytes, 60));
            Assert.Equal(3, (int)OMSAlertParameters.Parse(bytes, 64));
            Assert.Equal(5000L, (long)OMSQuantity.Parse(bytes, 68));
            Assert.Equal(777, (int)OMSTradeNumber.Parse(bytes, 76));
            Assert.Equal(1234.5, (double)OMSValue.Parse(bytes, 80));
            // The order number is stored and read back as a double.
            Assert.Equal(2100000123d, (double)OMSOrderNumber.Parse(bytes, 88));
            // The last four bytes hold the seconds count that OMSTimeStamp turns back into the
            // DateTime checked here.
            Assert.Equal(new DateTime(2024, 3, 15, 13, 45, 30), (DateTime)OMSTimeStamp.Parse(bytes, 96));
        }

        // A marshalled field round-trips and keeps its zero terminator.
        [Fact]
        public void MarshalledClientIDRoundTripsThroughItsBytes()
        {
            OMSClientID clientID = "ABCDEFGHIJ";
            var bytes = new byte[Marshal.SizeOf<OMSClientID>()];
            // StructureToPtr writes the struct into unmanaged memory and Copy brings the bytes
            // back. The memory is freed before the checks.
            IntPtr memory = Marshal.AllocHGlobal(bytes.Length);
            Marshal.StructureToPtr(clientID, memory, false);
            Marshal.Copy(memory, bytes, 0, bytes.Length);
            Marshal.FreeHGlobal(memory);
            // The byte just past the ten characters is the zero terminator, and Parse at offset 0
            // restores an equal ID.
            Assert.Equal(0, bytes[OMSClientID.Length]);
            Assert.True(OMSClientID.Parse(bytes, 0) == clientID);
        }
    }
}
