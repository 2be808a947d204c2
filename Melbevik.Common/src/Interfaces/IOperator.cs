/*
 * Declares an operator entity with registration and unregistration strings, their check methods, a
 * dynamic reference to a camera, and an event named for that camera being reset to its default.
 */
using Flekosoft.Common;
using Flekosoft.Common.Serialization;
using System;

namespace Melbevik.Common.Interfaces
{
  public interface IOperator : IEntity
  {
    EntityCollection<IOperator> ParentCollection { get; }
    IDynamicEntityReference Camera { get; }
    string RegistrationString { get; set; }
    string UnRegistrationString { get; set; }

    bool CheckRegistrationString(string value);
    bool CheckUnRegistrationString(string value);

    event EventHandler CameraWasResetToDefaultEvent;
  }
}
