// Stand-in of the metrics SDK: the SYSTEMTIME layout that its calls take (see README).
using System.Runtime.InteropServices;

namespace VAIOImprovementWrapper
{
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMilliseconds;

        public override string ToString()
        {
            return string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}.{6:D3}", wYear, wMonth, wDay, wHour, wMinute, wSecond, wMilliseconds);
        }
    }

    /// <summary>
    /// How a stat's values are combined over its resolution; recorded as its number.
    /// </summary>
    public enum AggregationType : uint
    {
        Sum,
        Average,
        Maximum
    }
}
