/*
 * Holds an expiry date and a list of per-type entity licenses, round-trips them as JSON text
 * through Encryption with a key the caller supplies, and looks up an entity license by type name.
 * Failures in decryption and in JSON parsing both yield null instead of an exception.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Melbevik.Common.Interfaces;
using Melbevik.Common;
using Newtonsoft.Json;

namespace Melbevik.Core.Server.Licensing
{
    class License
    {
        #region properties

        /// <summary>
        /// MinValue remains when no date is set or the loaded JSON omits it.
        /// </summary>
        public DateTime ValidUntil { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Because this is get-only, Json.NET adds the loaded items into this existing collection
        /// instead of replacing it.
        /// </summary>
        public ObservableCollection<EntityLicense> EntityLicenses { get; } = new ObservableCollection<EntityLicense>();

        #endregion

        internal string Encrypt(string key)
        {
            var json = AsJson();
            var bytes = Encoding.ASCII.GetBytes(json);
            return Encryption.Encrypt(key, 1, bytes, 2);
        }

        internal static License Decrypt(string encryptedLicense, string key)
        {
            try
            {
                var bytes = Encryption.Decrypt(key, 1, encryptedLicense, 2);
                // ASCII decoding mirrors the ASCII encoding that Encrypt applies before
                // encrypting.
                return FromJson(Encoding.ASCII.GetString(bytes));
            }
            catch (Exception)
            { }
            return null;
        }

        string AsJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        static License FromJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<License>(json);
            }
            catch (Exception)
            { }
            return null;
        }

        /// <summary>
        /// Linear search with exact, case-sensitive comparison; when a type repeats, the first
        /// match wins, and null means no license for that type.
        /// </summary>
        public IEntityLicense GetEntityLicense(string type)
        {
            foreach (IEntityLicense x in EntityLicenses)
            {
                if (type == x.EntityType)
                    return x;
            }
            return null;
        }
    }
}
