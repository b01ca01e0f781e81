/*
 * Runs the reference types against variables built directly with new. It toggles a bool flag
 * twice, then toggles once through a reference with no variable. It reads and writes a string
 * through StringReference, then prints FlagAsByte from MultilineStringReference and
 * StringReference for each entry of a three-item bool list. Results only go to the console, and
 * nothing is checked.
 */
using System;
using System.Collections.Generic;
using AlrimexEngineering;

namespace Example
{
    /// <summary>
    /// The library's start: typed references reading and writing shared variables.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var flag = new DataVariable<bool>();
            var toggle = new BoolReference { variable = flag };
            toggle.ToggleValue();
            Console.WriteLine("flag after one toggle: " + flag.value);
            toggle.ToggleValue();
            Console.WriteLine("flag after two toggles: " + flag.value);

            var empty = new BoolReference();
            empty.ToggleValue();
            // variable was never set on this reference, so this prints whether m_variable reports
            // the empty slot as null after the toggle.
            Console.WriteLine("empty slot toggled, m_variable is null: " + (empty.m_variable == null));

            var name = new DataVariable<string> { value = "first" };
            var text = new StringReference { variable = name };
            Console.WriteLine("string read: " + text.m_variable.value);
            text.m_variable.value = "second";
            // Reads name directly to show whether the write through the reference reached the
            // shared variable.
            Console.WriteLine("string written: " + name.value);

            var flags = new CollectionDataVariable<bool> { value = new List<bool> { true, false, true } };
            var multiline = new MultilineStringReference();
            // Each flag goes in by its list index, and the static and instance FlagAsByte are
            // printed side by side for the same input.
            for (byte index = 0; index < flags.value.Count; index++)
            {
                Console.WriteLine("flag " + index + ": MultilineStringReference.FlagAsByte " + multiline.FlagAsByte(flags, index)
                    + ", StringReference.FlagAsByte " + StringReference.FlagAsByte(flags, index));
            }
        }
    }
}
