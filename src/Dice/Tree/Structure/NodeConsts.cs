/*
 * Keeps NodeConsts as an abstract alias of Node that cannot be built or subclassed; any use fails
 * to compile.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Dice.Tree.Structure {
	[Obsolete ("Use the 'Node' type. This type will be removed in a future release.", error: true)]
	[Register ("dice/tree/structure/Node", DoNotGenerateAcw=true)]
	public abstract class NodeConsts : Node {
		private NodeConsts ()
		{
		}
	}
}
