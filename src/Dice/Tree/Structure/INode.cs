/*
 * Declares the managed face of a serializable Java tree node, whose only bound operation, Clear,
 * maps to a Java clear method that takes and returns nothing.
 */
using Android.Runtime;

namespace Dice.Tree.Structure
{
	[global::Android.Runtime.Register ("dice/tree/structure/Node", "", "Dice.Tree.Structure.INodeInvoker")]
	public interface INode : global::Java.IO.ISerializable
	{

		// Metadata.xml XPath method reference: path="/package[@name='dice.tree.structure']/class[@name='Node']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Dice.Tree.Structure.INodeInvoker, UMengAnalyticsLibrary")]
		void Clear ();
	}
}
