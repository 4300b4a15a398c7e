using VBAEngine.Compiler.Model.Node;

namespace VBAEngine.Compiler.Model
{
  /// <summary>
  /// This interface express a scopue of VBA Language, and provides an entity with some method fand provides interfaces for name resolution.
  /// </summary>
  public interface IScope
  {
    /// <summary>
    /// Returns a scope name that an implemented class specifies.
    /// </summary>
    /// <returns>a entity name that to be resolved</returns>
    string GetScopeName();

    /// <summary>
    /// Returns an enclosing scope.
    /// </summary>
    /// <returns>a scope that encloses a implemented class</returns>
    IScope GetEnclosingScope();

    /// <summary>
    /// Resolve an entity from a scope name regardless a scope.
    /// </summary>
    /// <param name="name">an entity name to be resolved</param>
    /// <param name="bindingContext">BindingContext for nameresolution</param>
    /// <param name="sourceLocation">a location for error information</param>
    /// <returns>an resolved entity</returns>
    IEntity Resolve(IScopeName name, BindingContext bindingContext, CommonNode sourceLocation);
  };

  /// <summary>
  /// Express a normalized entity name. The class enables to compare entity names without case sensitive.
  /// </summary>
  public interface IScopeName
  {
    /// <summary>
    /// Returns an entity name.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Check whether the scope name is a foreign name or not.
    /// A foreign name means an external library which is distributed except the VBA environment.
    /// </summary>
    bool IsForeignName { get; }
  };
}
