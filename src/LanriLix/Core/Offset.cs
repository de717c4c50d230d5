/*
 * Plain mutable value grouping Start, Index and Count, copied on assignment.
 */
namespace LanriLix.Core
{
    using System;

    public struct Offset
    {
        public int Start;
        public int Index;
        public int Count;
    }
}
