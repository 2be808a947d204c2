/*
 * Sequential-layout rectangle of four doubles, copied out by ToNative.
 */
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    [StructLayout(LayoutKind.Sequential)]
    public struct VCARectFloat
    {
        public double Left;
        public double Top;
        public double Right;
        public double Bottom;

        unsafe internal global::Ellevia.TVCARectFloat* ToNative(global::Ellevia.TVCARectFloat* e)
        {
            *((double*)e) = this.Left;
            *((double*)((byte*)e + 8)) = this.Top;
            *((double*)((byte*)e + 16)) = this.Right;
            *((double*)((byte*)e + 24)) = this.Bottom;
            // Returns the caller's pointer after writing Left, Top, Right and Bottom at offsets 0,
            // 8, 16 and 24, so the target must have room for 32 bytes.
            return e;
        }
    }
}
