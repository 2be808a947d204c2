/*
 * Declares an area entity that sits in an entity collection and carries several registration
 * strings, several unregistration strings and a list of camera Guids.
 */
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Serialization;
using System;

namespace Melbevik.Common.Interfaces
{
  public interface IArea : IEntity
  {
    EntityCollection<IArea> ParentCollection { get; }
    ListCollection<string> RegistrationStrings { get; }
    ListCollection<string> UnRegistrationStrings { get; }
    ListCollection<Guid> CameraList { get; }
    bool CheckRegistrationStrings(string value);
    bool CheckUnRegistrationStrings(string value);
  }
}
