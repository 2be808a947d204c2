/*
 * A plugin-supplied entity that raises events for scanned data, connection and disconnection.
 */
using Flekosoft.Common.Serialization;
using System;

namespace Melbevik.Common.Interfaces
{
  public interface IScannerHardwareProvider : IEntityFromPlugin
  {
    event EventHandler<ScannedDataEventArgs> ScannedDataEvent;
    event EventHandler DisconnectedEvent;
    event EventHandler ConnectedEvent;
  }
}
