/*
 * Exercises the bound tree node on its Java objects: building and clearing children, and Java
 * errors when the child array is missing or too small. It also covers a collected peer being
 * rebuilt from its Java object, and dropped peers not building up memory.
 */
using System.Runtime.CompilerServices;
using Dice.Tree.Structure;

public class NodeTests {
	[Fact]
	public void BuildsAndClearsATwoLevelTree ()
	{
		var root = new InnerNode { Attr = 3, Split = 0.5 };
		var left = new InnerNode ();
		var right = new InnerNode ();
		root.AddChildren (2);
		root.AddChild (0, left);
		root.AddChild (1, right);
		left.AddChildren (1);
		left.AddChild (0, new InnerNode ());
		Assert.Equal ((3, 0.5), (root.Attr, root.Split));
		Assert.Same (right, root.GetChild (1));
		Assert.Equal (new INode [] { left, right }, root.Children);
		root.Children = new INode [] { right };
		Assert.Same (right, root.GetChild (0));
		root.Children = new INode [] { left, right };
		root.Clear ();
		Assert.Null (root.Children);
		Assert.Null (left.Children);
		Assert.Equal (0.75, Node.Frac);
	}

	[Fact]
	public void ChildrenNeedRoomMadeFirst ()
	{
		var node = new InnerNode ();
		// Before AddChildren there is no child array, so Java throws NullPointerException; once
		// there is room for 2, index 2 is out of range.
		Assert.Contains ("NullPointerException", Assert.Throws<Java.Lang.Throwable> (() => node.GetChild (0)).Message);
		node.AddChildren (2);
		Assert.Contains ("ArrayIndexOutOfBoundsException", Assert.Throws<Java.Lang.Throwable> (() => node.AddChild (2, new InnerNode ())).Message);
	}

	[Fact]
	public void AJavaObjectWhosePeerWasCollectedGetsANewPeerOfItsClass ()
	{
		var root = new InnerNode ();
		root.AddChildren (1);
		// The child's peer is made in a non-inlined call, so nothing here references it once GC
		// runs. The Java node survives, and GetChild builds a new InnerNode peer whose Attr of 7
		// is read from Java.
		AddChild (root, 7);
		GC.Collect ();
		GC.WaitForPendingFinalizers ();
		Assert.Equal (7, Assert.IsType<InnerNode> (root.GetChild (0)).Attr);
	}

	[Fact]
	public void NodesThatAreDroppedLeaveNoMemoryBehind ()
	{
		CreateAndDrop (1000);
		var before = GC.GetTotalMemory (true);
		CreateAndDrop (100000);
		GC.Collect ();
		GC.WaitForPendingFinalizers ();
		Assert.InRange (GC.GetTotalMemory (true) - before, long.MinValue, 8 << 20);
	}

	[MethodImpl (MethodImplOptions.NoInlining)]
	static void CreateAndDrop (int count)
	{
		for (int i = 0; i < count; i++)
			new InnerNode ().Attr = i;
	}

	[MethodImpl (MethodImplOptions.NoInlining)]
	static void AddChild (InnerNode root, int attr) => root.AddChild (0, new InnerNode { Attr = attr });
}
