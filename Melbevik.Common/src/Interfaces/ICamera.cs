/*
 * Declares a camera entity with a single registration string and a single unregistration string,
 * each paired with a check method that returns a bool.
 */
using Flekosoft.Common;
using Flekosoft.Common.Serialization;

namespace Melbevik.Common.Interfaces
{
  public interface ICamera : IEntity
  {
    EntityCollection<ICamera> ParentCollection { get; }
    string RegistrationString { get; set; }
    string UnRegistrationString { get; set; }
    bool CheckRegistrationString(string value);
    bool CheckUnRegistrationString(string value);
  }
}
