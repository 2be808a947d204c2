using System;
using System.Net;

using Flekosoft.Common;

using Melbevik.Integration.Brivenex.Json;

namespace Melbevik.Integration.Brivenex
{
    /// <summary>
    ///     The user log in event args.
    /// </summary>
    public class UserLogInEventArgs : DeviceConnectionEventArgs
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="UserLogInEventArgs" /> class.
        /// </summary>
        /// <param name="userName">
        ///     The user name.
        /// </param>
        /// <param name="deviceId">
        ///     The device id.
        /// </param>
        /// <param name="localEndPoint">
        ///     The local end point.
        /// </param>
        /// <param name="remoteEndPoint">
        ///     The remote end point.
        /// </param>
        public UserLogInEventArgs(string userName, string deviceId, EndPoint localEndPoint, EndPoint remoteEndPoint)
            : base(deviceId, localEndPoint, remoteEndPoint)
        {
            this.UserName = userName;
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the user name.
        /// </summary>
        public string UserName { get; }

        #endregion
    }

    public class NewFrameEventArgs : DeviceEventArgs
    {
        public NewFrameEventArgs(
            AccountData accountData,
            Interaction.Frames.Frame frame,
            string deviceId,
            System.Net.IPEndPoint remoteEndPoint)
            : base(deviceId)
        {
            this.Frame = frame;
            this.RemoteEndPoint = remoteEndPoint;
            this.AccountData = accountData;
            HasReceiver = false;
        }

        public Interaction.Frames.Frame Frame { get; }

        public AccountData AccountData { get; }

        public bool HasReceiver { get; set; }

        public System.Net.IPEndPoint RemoteEndPoint { get; }
    }

    /// <summary>
    /// The scanned data event args.
    /// </summary>
    public class ScannedDataEventArgs : DeviceEventArgs
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ScannedDataEventArgs"/> class.
        /// </summary>
        /// <param name="dateTime">
        /// The date time.
        /// </param>
        /// <param name="stamp">
        /// The stamp.
        /// </param>
        /// <param name="login">
        /// The login.
        /// </param>
        /// <param name="remoteEndPoint">
        /// The remote end point.
        /// </param>
        /// <param name="id"></param>
        /// <param name="deviceId">
        /// The device id.
        /// </param>
        /// <param name="data">
        /// The data.
        /// </param>
        public ScannedDataEventArgs(DateTime dateTime, string stamp, string login, System.Net.IPEndPoint remoteEndPoint, uint id, string deviceId, string data)
            : base(deviceId)
        {
            this.DateTime = dateTime;
            this.Data = data;
            this.Login = login;
            this.RemoteEndPoint = remoteEndPoint;
            this.Stamp = stamp;
            this.Id = id;
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the data.
        /// </summary>
        public string Data { get; }

        /// <summary>
        ///     Gets the login.
        /// </summary>
        public string Login { get; }

        /// <summary>
        ///     Gets the remote end point.
        /// </summary>
        public System.Net.IPEndPoint RemoteEndPoint { get; }

        /// <summary>
        ///     Gets the date time.
        /// </summary>
        public DateTime DateTime { get; }

        /// <summary>
        ///     Gets the stamp.
        /// </summary>
        public string Stamp { get; }

        public uint Id { get; }

        #endregion
    }

    /// <summary>
    ///     The event event args.
    /// </summary>
    public class EventEventArgs : DeviceEventArgs
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EventEventArgs"/> class.
        /// </summary>
        /// <param name="dateTime">
        /// The date time.
        /// </param>
        /// <param name="stamp">
        /// The stamp.
        /// </param>
        /// <param name="login">
        /// The login.
        /// </param>
        /// <param name="remoteEndPoint">
        /// The remote end point.
        /// </param>
        /// <param name="id"></param>
        /// <param name="deviceId">
        /// The device id.
        /// </param>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="type">
        /// The type.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        public EventEventArgs(
            DateTime dateTime,
            string stamp,
            string login,
            System.Net.IPEndPoint remoteEndPoint,
            uint id,
            string deviceId,
            string name,
            string type,
            string value)
            : base(deviceId)
        {
            this.Id = id;
            this.DateTime = dateTime;
            this.Stamp = stamp;
            this.Login = login;
            this.RemoteEndPoint = remoteEndPoint;
            this.Name = name;
            this.Type = type;
            this.Value = value;
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the id.
        /// </summary>
        public uint Id { get; }

        /// <summary>
        ///     Gets the name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        ///     Gets the type.
        /// </summary>
        public string Type { get; }

        /// <summary>
        ///     Gets the value.
        /// </summary>
        public string Value { get; }

        /// <summary>
        ///     Gets the date time.
        /// </summary>
        public DateTime DateTime { get; }

        /// <summary>
        ///     Gets the stamp.
        /// </summary>
        public string Stamp { get; }

        /// <summary>
        ///     Gets the login.
        /// </summary>
        public string Login { get; }

        /// <summary>
        ///     Gets the remote end point.
        /// </summary>
        public System.Net.IPEndPoint RemoteEndPoint { get; }

        #endregion
    }
}
