/*
 * Marks whether a line segment is the start, middle or end of a run.
 */
namespace DordeVo.GCodeVisualizer
{
    using System;

    [Flags]
    public enum SegmentType
    {
        End = 2,
        Middle = 1,
        Start = 0
    }
}
