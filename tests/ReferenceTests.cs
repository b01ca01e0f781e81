/*
 * xUnit facts that check typed references against DataVariable instances built with new, with no
 * scene or asset. They cover reading and writing through m_variable, its null and cast-failure
 * cases, ToggleValue on a filled and an empty slot, and FlagAsByte from both reference types.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace AlrimexEngineering.Tests
{
    public class ReferenceTests
    {
        [Fact]
        public void MVariableReadsAndWritesTheVariable()
        {
            var name = new DataVariable<string> { value = "first" };
            var reference = new StringReference { variable = name };

            Assert.Equal("first", reference.m_variable.value);
            reference.m_variable.value = "second";
            Assert.Equal("second", name.value);
        }

        [Fact]
        public void MVariableIsNullForAnEmptySlotAndThrowsForAnotherType()
        {
            Assert.Null(new IntReference().m_variable);

            var reference = new IntReference { variable = new DataVariable<long>() };
            // A long variable in an int reference is the other-type case, and the cast is expected
            // to throw.
            Assert.Throws<InvalidCastException>(() => reference.m_variable);
        }

        [Fact]
        public void ToggleValueFlipsTheFlagAndSkipsAnEmptySlot()
        {
            var flag = new DataVariable<bool>();
            var reference = new BoolReference { variable = flag };

            // A new DataVariable<bool> starts at false, so the first toggle should give true and
            // the second false again.
            reference.ToggleValue();
            Assert.True(flag.value);
            reference.ToggleValue();
            Assert.False(flag.value);

            // With no assertion, this passes only if ToggleValue on an empty slot does not throw.
            new BoolReference().ToggleValue();
        }

        [Fact]
        public void FlagAsByteGivesOneForTrueAndZeroForFalse()
        {
            var flags = new CollectionDataVariable<bool> { value = new List<bool> { false, true } };
            var multiline = new MultilineStringReference();

            Assert.Equal(0, StringReference.FlagAsByte(flags, 0));
            Assert.Equal(1, StringReference.FlagAsByte(flags, 1));
            Assert.Equal(0, multiline.FlagAsByte(flags, 0));
            Assert.Equal(1, multiline.FlagAsByte(flags, 1));
        }
    }
}
