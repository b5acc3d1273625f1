#pragma warning disable 1591

using Android.Runtime;

namespace Dice.Tree.Structure {
	// Metadata.xml XPath interface reference: path="/api/package[@name='dice.tree.structure']/interface[@name='Node']"
	[Register ("dice/tree/structure/Node", DoNotGenerateAcw=true)]
	public abstract class Node : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='dice.tree.structure']/interface[@name='Node']/field[@name='frac']"
		[Register ("frac")]
		public const double Frac = 0.75;

		/// <summary>
		/// The internal constructor stops code outside the assembly from subclassing this holder of
		/// interface constants.
		/// </summary>
		internal Node ()
		{
		}
	}
}
