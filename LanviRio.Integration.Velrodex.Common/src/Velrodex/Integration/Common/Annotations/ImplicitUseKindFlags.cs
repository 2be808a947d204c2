namespace Velrodex.Integration.Common.Annotations
{
  using System;

  /// <summary>
  /// Indicates the kind of implicit assignment or usage of a library member.
  /// This attribute is intended for implementation of MVC pattern frameworks and
  /// unit test frameworks.
  /// For example, ASP.Net MVC uses controllers and actions via naming conventions or attributes,
  /// and MbUnit runner uses the following attribute pattern: [TestFixture], [Test].
  /// 
  /// Typical usage is as follows:
  /// <code>
  /// public class ComponentAttribute : ImplicitUseKindAttribute { }
  /// </code>
  /// <code>
  /// // Component usage
  /// public class MyComp {
  ///   [Component] public void ComponentMethod(...) {...}
  /// }
  /// </code>
  /// </summary>
  [Flags]
  public enum ImplicitUseKindFlags
  {
    /// Used implicitly with fixed constructor signature (no parameters or single instance usage)
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    /// Member is accessed implicitly by default (if does not have private access modifier)
    Access = 1,
    /// Member is assigned implicitly (if does not have private access modifier) 
    Assign = 2,
    /// Targeted type is instantiated implicitly with fixed constructor signature.
    InstantiatedWithFixedConstructorSignature = 4,
    /// Targeted type is instantiated implicitly without any fixed constructor signature
    InstantiatedNoFixedConstructorSignature = 8
  }

  /// <summary>
  /// Specify what is considered to be used implicitly when marked with MeansImplicitUseAttribute.
  /// </summary>
  [Flags]
  public enum ImplicitUseTargetFlags
  {
    /// Default value.
    Default = Itself,
    /// Mark the target itself if it is a class or a module.
    Itself = 1,
    /// Mark the target's members.
    Members = 2,
    /// Mark the target and all its members.
    WithMembers = Itself | Members
  }
}
