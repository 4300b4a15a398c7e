/*
 * Declares an entity type that adds nothing to DefaultEntity.
 */
namespace VBAEngine.Compiler.Model
{
	class ClassEvent : DefaultEntity {
		/// <summary>
		/// Private, so no code outside this class can construct one.
		/// </summary>
		private ClassEvent (IEntity p, string n) : base (p, n) {}
	}
}
