using VBAEngine.Compiler.Model.Node;

namespace VBAEngine.Compiler.Model
{
  /// <summary>
  /// This interface express an entity of VBA Language.
  /// </summary>
  public interface IEntity
  {
    /// <summary>
    /// Returns an entity name.
    /// </summary>
    /// <returns>a entity name</returns>
    string GetName();

    /// <summary>
    /// Returns an entity name that resolves by the current scope.
    /// </summary>
    /// <returns>an entity name</returns>
    IScopeName GetNameByScopeName();

    /// <summary>
    /// Returns a declared type.
    /// </summary>
    /// <returns>a declared type</returns>
    IDeclaredType GetDeclaredType();

    /// <summary>
    /// Returns a parent node.
    /// </summary>
    /// <returns>a parent node</returns>
    IEntity GetParent();

    /// <summary>
    /// Returns a module.
    /// </summary>
    /// <returns>a module</returns>
    Module GetModule();

    /// <summary>
    /// Returns a project.
    /// </summary>
    /// <returns>a project</returns>
    Project GetProject();

    /// <summary>
    /// Returns an environment.
    /// </summary>
    /// <returns>environment</returns>
    VBAEnvironment GetEnvironment();
    /// <summary>
    /// Separates entities that define a type from those holding or computing a value.
    /// </summary>
    bool IsTypeDefinition();
  };
}
