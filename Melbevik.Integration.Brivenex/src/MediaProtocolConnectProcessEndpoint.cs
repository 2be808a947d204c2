/*
 * Holds the state of one incoming media protocol connection. The random string and both endpoints
 * are fixed when the object is built. The device id, byte buffer and read count stay writable
 * while the connection data is processed.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace Melbevik.Integration.Brivenex
{
    internal class MediaProtocolConnectProcessEndpoint
    {
        /// <summary>
        /// Starts at UInt32.MaxValue, like the endpoint data class.
        /// </summary>
        internal uint DataCountToRead { get; set; } = UInt32.MaxValue;
        /// <summary>
        /// Empty string until set.
        /// </summary>
        internal string DeviceId { get; set; } = string.Empty;
        internal List<byte> Buffer { get; } = new List<byte>();

        internal MediaProtocolConnectProcessEndpoint(string randomString, EndPoint localEndpoint, EndPoint remoteEndpoint)
        {
            RandomString = randomString;
            LocalEndpoint  = localEndpoint;
            RemoteEndpoint = remoteEndpoint;
        }

        internal EndPoint LocalEndpoint { get; }
        internal EndPoint RemoteEndpoint { get; }
        internal string RandomString { get; }
    }
}
