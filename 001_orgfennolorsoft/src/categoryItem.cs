/*
 * Pairs a display name with an integer ID for combo lookups.
 */
using System;

namespace org.fennolor.soft
{
    public struct categoryItem
    {
        public String Name { get; set; }
        public int Value { get; set; }
    }
}
