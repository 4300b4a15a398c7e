using Antlr.Runtime;

namespace VBAEngine.Compiler.Model.Node
{
	/// <summary>
	/// Maps lock tokens to OpenShare; any other token keeps Default.
	/// </summary>
	class OpenLockNode : CommonNode
	{
		private Microsoft.VisualBasic.OpenShare mode = Microsoft.VisualBasic.OpenShare.Default;

		public OpenLockNode()
			: base()
		{
		}

		public OpenLockNode(OpenLockNode node)
			: base(node)
		{
		}

		public OpenLockNode(IToken t)
			: base(t)
		{
		}

		public OpenLockNode(int tokenType)
			: base(new CommonToken(tokenType, typeof(OpenLockNode).Name))
		{
			switch (tokenType)
			{
				case 240:
					mode = Microsoft.VisualBasic.OpenShare.LockRead;
					break;

				case 243:
					mode = Microsoft.VisualBasic.OpenShare.LockWrite;
					break;

				case 241:
					mode = Microsoft.VisualBasic.OpenShare.LockReadWrite;
					break;

				case 242:
					mode = Microsoft.VisualBasic.OpenShare.Shared;
					break;
			}
		}

		public int GetMode()
		{
			return (int)mode;
		}
	}
}
