/*
 * Checks small wrapper and flag types through their public operators: enum wrappers that turn a
 * value into short display text and sort, single-character status codes that compare with plain
 * chars, BitFlags in generic and non-generic form, which remote application states count as
 * initialised, hot keys attached to dialog options as attributes, and the date-prefixed backup
 * file name. Each fact builds its own values and shares no state with the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RENBEMEX.OMS.DataTypes;
using RENBEMEX.OMS.PSC.RemoteAppFramework;
using Xunit;

namespace RENBEMEX.OMS.DataTypes.Tests
{
    public class FlagAndEnumTests
    {
        // Job 10: enum wrappers give display text and sort.
        [Fact]
        public void EnumWrappersShowTextAndSort()
        {
            Assert.Equal("CA", new OPTIONTYPEWrapper(OPTIONTYPE.CALL_AMERICAN).ToString());
            Assert.Equal("PE", new OPTIONTYPEWrapper(OPTIONTYPE.PUT_EUROPEAN).ToString());
            Assert.Equal("NA", new OPTIONTYPEWrapper(OPTIONTYPE.NOTAPPLICABLE).ToString());
            // The second constructor argument blanks only the not-applicable value. NOTAPPLICABLE
            // then shows an empty string, while CALL_EUROPEAN with the same argument still shows
            // CE.
            Assert.Equal("", new OPTIONTYPEWrapper(OPTIONTYPE.NOTAPPLICABLE, true).ToString());
            Assert.Equal("CE", new OPTIONTYPEWrapper(OPTIONTYPE.CALL_EUROPEAN, true).ToString());
            Assert.Equal("B", new BUYSELLINDICATORWrapper(BUYSELLINDICATOR.BUY).ToString());
            Assert.Equal("S", new BUYSELLINDICATORWrapper(BUYSELLINDICATOR.SELL).ToString());
            Assert.Equal("Connected", new LOGONSTATUSWrapper(LOGONSTATUS.LOGGED_ON).ToString());
            // An explicit cast from the enum builds the wrapper just as the constructor does.
            Assert.Equal("Disconnected", ((LOGONSTATUSWrapper)LOGONSTATUS.LOGGED_OFF).ToString());
            Assert.Equal("OWN", new OMSClientTypeWrapper(PRO_CLI.PRO).ToString());
            Assert.Equal("CLI", new OMSClientTypeWrapper(PRO_CLI.CLIENT).ToString());
            Assert.Equal("INST", new OMSClientTypeWrapper(PRO_CLI.INST).ToString());

            var options = new List<OPTIONTYPEWrapper>
            {
                new OPTIONTYPEWrapper(OPTIONTYPE.PUT_AMERICAN),
                new OPTIONTYPEWrapper(OPTIONTYPE.NOTAPPLICABLE, true),
                new OPTIONTYPEWrapper(OPTIONTYPE.CALL_AMERICAN),
            };
            options.Sort();
            // The blank wrapper sorts ahead of every coded one. The joined text therefore starts
            // with an empty item and a lone comma, then CA and PA.
            Assert.Equal(",CA,PA", string.Join(",", options));
            var sides = new List<BUYSELLINDICATORWrapper> { new BUYSELLINDICATORWrapper(BUYSELLINDICATOR.SELL), new BUYSELLINDICATORWrapper(BUYSELLINDICATOR.BUY) };
            sides.Sort();
            Assert.Equal("B,S", string.Join(",", sides));
        }

        // Job 11: single-character codes and flags.
        [Fact]
        public void StatusCodesCompareWithCharsAndWriteToTheDatabase()
        {
            // Converts implicitly from char. ToDBString writes the single code character as a
            // one-letter string.
            OMSEntityStatus status = 'A';
            Assert.True(status == 'A' && status != 'S');
            Assert.Equal("A", status.ToDBString());
            Assert.True((OMSEntityRMSStatus)'R' == 'R');
            Assert.True((OMSCoverUncover)'C' != 'U');
            Assert.Equal("Y", ((OMSYesOrNoConfirmationFlag)'Y').ToDBString());
            Assert.True((OMSOpenOrCloseFlag)'O' == 'O');
            Assert.True((OMSMarketType)'N' != 'O');
            Assert.Equal("L", ((OMSLogonStatus)'L').ToDBString());
            // OMSConfirmation converts both ways with bool, so it goes straight into Assert.True.
            OMSConfirmation confirmation = true;
            Assert.True(confirmation);
        }

        // Job 12: bit flags over any enum, and over TRADE_STATUS.
        [Fact]
        public void BitFlagsSetUnsetAndCheckFlags()
        {
            var flags = new BitFlags<TRADE_STATUS>(TRADE_STATUS.ORIGINAL | TRADE_STATUS.MODIFIED);
            Assert.True(flags.IsFlagSet(TRADE_STATUS.MODIFIED));
            Assert.False(flags.IsFlagSet(TRADE_STATUS.APPROVED));
            // Set and Unset take several flags at once and change this instance in place.
            flags.Set(TRADE_STATUS.APPROVED, TRADE_STATUS.ERROR);
            flags.Unset(TRADE_STATUS.ORIGINAL);
            Assert.Equal(TRADE_STATUS.MODIFIED | TRADE_STATUS.APPROVED | TRADE_STATUS.ERROR, flags.Value);
            // IsFlagSetOR needs any one of its flags and is true through ERROR alone, since
            // ORIGINAL was just cleared. IsFlagSetAND needs all of them and fails on ORIGINAL.
            Assert.True(flags.IsFlagSetOR(TRADE_STATUS.ORIGINAL, TRADE_STATUS.ERROR));
            Assert.False(flags.IsFlagSetAND(TRADE_STATUS.ORIGINAL, TRADE_STATUS.ERROR));
            // The | and & operators return new values and leave flags alone. The ToString check
            // below still sees 44 with no XMITTED.
            Assert.Equal(TRADE_STATUS.MODIFIED | TRADE_STATUS.APPROVED | TRADE_STATUS.ERROR | TRADE_STATUS.XMITTED, (flags | TRADE_STATUS.XMITTED).Value);
            Assert.Equal(TRADE_STATUS.ERROR, (flags & TRADE_STATUS.ERROR).Value);
            // Comparing with a single enum value asks whether that flag is set, not whether the
            // whole value is equal. So flags equals MODIFIED while it also holds APPROVED and
            // ERROR.
            Assert.True(flags == TRADE_STATUS.MODIFIED);
            Assert.True(flags != TRADE_STATUS.ORIGINAL);
            Assert.False((~flags).IsFlagSet(TRADE_STATUS.MODIFIED));
            // ToString gives the combined numeric value, a colon, then the names of the set flags.
            Assert.Equal("44: MODIFIED, APPROVED, ERROR", flags.ToString());
            // Converts implicitly from int: 3 becomes ORIGINAL | XMITTED, and UnsetAll then clears
            // the value to zero.
            BitFlags<TRADE_STATUS> fromInt = 3;
            Assert.Equal(TRADE_STATUS.ORIGINAL | TRADE_STATUS.XMITTED, fromInt.Value);
            fromInt.UnsetAll();
            Assert.Equal((TRADE_STATUS)0, fromInt.Value);

            // The generic form also works over a framework flags enum, not only TRADE_STATUS.
            var targets = new BitFlags<AttributeTargets>(AttributeTargets.Class);
            targets.Set(AttributeTargets.Enum);
            Assert.True(targets.IsFlagSetAND(AttributeTargets.Class, AttributeTargets.Enum));

            // The non-generic BitFlags goes through the same steps as flags above. It must end at
            // the same value and give the same OR, AND, equality and & answers.
            var status = new BitFlags(TRADE_STATUS.ORIGINAL | TRADE_STATUS.MODIFIED);
            status.Set(TRADE_STATUS.APPROVED, TRADE_STATUS.ERROR);
            status.Unset(TRADE_STATUS.ORIGINAL);
            Assert.Equal(flags.Value, status.Value);
            Assert.True(status.IsFlagSetOR(TRADE_STATUS.ORIGINAL, TRADE_STATUS.ERROR));
            Assert.False(status.IsFlagSetAND(TRADE_STATUS.ORIGINAL, TRADE_STATUS.ERROR));
            Assert.True(status == TRADE_STATUS.MODIFIED && status != TRADE_STATUS.ORIGINAL);
            Assert.Equal(TRADE_STATUS.ERROR, (status & TRADE_STATUS.ERROR).Value);
        }

        // Job 13: which remote application states count as initialised.
        [Fact]
        public void RemoteAppHasInitializedOnlyFromInitializedOn()
        {
            // Initialized, Started and EODEnd count as initialised; Initializing and UnInitialized
            // do not.
            Assert.True(RemoteAppMethods.HasInitialized(RemoteAppState.Initialized));
            Assert.True(RemoteAppMethods.HasInitialized(RemoteAppState.Started));
            Assert.True(RemoteAppMethods.HasInitialized(RemoteAppState.EODEnd));
            Assert.False(RemoteAppMethods.HasInitialized(RemoteAppState.Initializing));
            Assert.False(RemoteAppMethods.HasInitialized(RemoteAppState.UnInitialized));
        }

        // Job 14: each dialog option carries its hot key, read by reflection.
        [Fact]
        public void DialogOptionsCarryTheirHotKeys()
        {
            // Enum.GetNames lists the options in order of their underlying values, and each
            // field's ButtonHotKeyAttribute supplies one key. The joined string therefore fixes
            // both each option's key and their order. A field without the attribute would fail
            // here with a null reference.
            string keys = string.Concat(Enum.GetNames(typeof(DIALOGBOXOPTION)).Select(name =>
                typeof(DIALOGBOXOPTION).GetField(name).GetCustomAttribute<ButtonHotKeyAttribute>().HotKey));
            Assert.Equal("EKNIRAYO", keys);
        }

        // Job 15: the backup file name starts with the day's date.
        [Fact]
        public void BackupFileNameStartsWithTheDate()
        {
            // FileName is the current date as ddMMyyyy followed by the suffix given here. The
            // casts to int and string give back the number and name passed in.
            var backUp = new OMSOnlineBackUpType(2, "Orders", "_orders.bak");
            Assert.Equal(DateTime.Now.ToString("ddMMyyyy") + "_orders.bak", backUp.FileName);
            Assert.Equal(2, (int)backUp);
            Assert.Equal("Orders", (string)backUp);
        }
    }
}
