using System;
using System.Collections.Generic;

namespace ALVEZO.DalriRio.Wrapper.Actions
{
    internal static class GscActionEngine
    {
        internal static string ToText(GscAction action) { throw new NotImplementedException(); }
        internal static GscAction FromText(string text) { throw new NotImplementedException(); }
        internal static byte[] ToBinary(GscAction action) { throw new NotImplementedException(); }
        internal static GscAction FromBinary(byte[] buffer) { throw new NotImplementedException(); }
        internal static object ToParameterType(object value, Type type) { return value; }
    }
}
