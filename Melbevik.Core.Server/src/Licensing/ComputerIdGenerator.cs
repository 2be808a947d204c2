/*
 * Builds a machine ID from processor, BIOS and baseboard properties read through WMI (on other systems
 * than Windows from /etc/machine-id), hashes the
 * joined text with MD5, folds the 16-byte hash down to 10 bytes and turns those into a string with
 * Encryption.HexToString. The result is cached in a static field, so later calls return it without
 * querying WMI again. Changing which properties are read, their order, the encoding or the folding
 * changes the ID produced for the same hardware.
 */
using System;
using System.Text;
using System.Management;
using System.Security.Cryptography;

namespace Melbevik.Core.Server.Licensing
{
    static class ComputerIdGenerator
    {
        /// <summary>
        /// Empty means the ID has not been computed yet in this process.
        /// </summary>
        static string _cid = String.Empty;

        public static string GetCid()
        {
            if (!String.IsNullOrEmpty(_cid))
                return _cid;
            // WMI exists on Windows only; elsewhere the per-install machine id of the OS is hashed the same way.
            var hash = GetMD5Hash(OperatingSystem.IsWindows() ? CpuId() + BiosId() + BaseId() : System.IO.File.ReadAllText("/etc/machine-id").Trim());

            var foo = new Byte[10];
            for (int i = 0; i < foo.Length; i++)
                foo[i] = hash[i];
            // Folds the last six hash bytes into the first six in reverse order: with a 16-byte
            // hash, iMax is 6, so foo[0] ^= hash[15], foo[1] ^= hash[14] and so on up to foo[5] ^=
            // hash[10], while foo[6] to foo[9] keep hash[6] to hash[9].
            for (int i = 0, iMax = hash.Length - foo.Length; i < iMax; i++)
                foo[i % foo.Length] ^= hash[hash.Length - 1 - i];
            _cid = Encryption.HexToString(foo, false);
            return _cid;
        }

        static byte[] GetMD5Hash(string s)
        {
            MD5CryptoServiceProvider cs = new MD5CryptoServiceProvider();
            // ASCIIEncoding replaces every non-ASCII character with '?', so hardware strings that
            // differ only in such characters hash the same.
            ASCIIEncoding enc = new ASCIIEncoding();
            byte[] data = enc.GetBytes(s);
            return cs.ComputeHash(data);
        }

        /// <summary>
        /// Returns the first non-null value of the property across all instances of the WMI class,
        /// or an empty string if no instance has one; an exception while reading one instance is
        /// ignored and the next instance is tried.
        /// </summary>
        private static string Identifier(string wmiClass, string wmiProperty)
        {
            string result = "";
            ManagementClass mc = new ManagementClass(wmiClass);
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if (result == "")
                {
                    try
                    {
                        if (mo[wmiProperty] != null)
                        {
                            result = mo[wmiProperty].ToString();
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return result;
        }

        private static string CpuId()
        {
            // Falls back from UniqueId to ProcessorId, then to Name (or Manufacturer if Name is
            // empty) with MaxClockSpeed appended; the clock speed is added only in that last case.
            string result = Identifier("Win32_Processor", "UniqueId");
            if (result == "")
            {
                result = Identifier("Win32_Processor", "ProcessorId");
                if (result == "")
                {
                    result = Identifier("Win32_Processor", "Name");
                    if (result == "")
                    {
                        result = Identifier("Win32_Processor", "Manufacturer");
                    }
                    result += Identifier("Win32_Processor", "MaxClockSpeed");
                }
            }
            return result;
        }

        private static string BiosId()
        {
            // Values are joined without separators, so an empty property simply contributes
            // nothing to the ID text.
            return Identifier("Win32_BIOS", "Manufacturer") +
            Identifier("Win32_BIOS", "SMBIOSBIOSVersion") +
            Identifier("Win32_BIOS", "IdentificationCode") +
            Identifier("Win32_BIOS", "SerialNumber") +
            Identifier("Win32_BIOS", "ReleaseDate") +
            Identifier("Win32_BIOS", "Version");
        }

        private static string BaseId()
        {
            return Identifier("Win32_BaseBoard", "Model") +
            Identifier("Win32_BaseBoard", "Manufacturer") +
            Identifier("Win32_BaseBoard", "SerialNumber");
        }
    }
}
