namespace VBAEngine.Compiler.Model.StandardLibrary
{
    using Jurassic.Compiler;
    using VBAEngine.Compiler.Model.Node;
    using VBARuntime.Model;
    using VBARuntime.Runtime.StandardFunction;

    internal class SqrFunction : SystemFunction
    {
        internal SqrFunction(VBAEnvironment parent) : base(parent, "Sqr")
        {
        }

        public override IDeclaredType GetDeclaredType()
        {
            return DeclaredType.GetDoubleValueType();
        }

        protected override EntityCollection CreateParameters(CommonNode sourceLocation)
        {
            return new EntityCollection()
                   {
                       new Parameter(this, "Number", DeclaredType.GetDoubleValueType())
                   };
        }

        public override void GenerateIL(ILGenerator g, CommonNode node)
        {
            g.CallStatic(typeof(Math).GetMethod("Sqr", this.GetArgumentRuntimeTypes(node)));
        }
    }
}
