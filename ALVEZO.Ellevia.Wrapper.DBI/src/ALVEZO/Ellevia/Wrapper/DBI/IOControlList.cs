/*
 * Defines a contract for storing and reading values by a string name, where each of the six Write
 * methods has a matching Read method for the same type.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public interface IOControlList
    {
        void WriteInt(string name, int value);

        void WriteLongInt(string name, Int64 value);
        void WriteUInt(string name, UInt32 value);
        void WriteULongInt(string name, UInt64 value);
        void WriteString(string name, string value);
        void WriteArray(string name, byte[] byteArray);

        /// <summary>
        /// Read methods return the value directly with no success flag, so any handling of a
        /// missing name is left to the implementation.
        /// </summary>
        int ReadInt(string name);
        UInt32 ReadUInt(string name);
        Int64 ReadLongInt(string name);
        UInt64 ReadULongInt(string name);
        string ReadString(string name);
        byte[] ReadArray(string name);
    }
}
