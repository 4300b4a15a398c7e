/*
 * Defines a DefaultEntity subtype that adds nothing beyond its private constructor.
 */
namespace VBAEngine.Compiler.Model
{
    class Property : DefaultEntity
    {
        /// <summary>
        /// Being private, it permits construction only from within this class.
        /// </summary>
        private Property(ClassModule p, string e) : base(p, e)
        {
        }
    }
}
