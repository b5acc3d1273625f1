// Stand-in for the bound library's inner decision-tree node: a split on one attribute and its children.
package dice.tree.structure;

public class InnerNode implements Node {
	public int attr;
	public double split;
	public Node[] children;

	public void addChildren(int n) {
		children = new Node[n];
	}

	public void addChild(int i, Node node) {
		children[i] = node;
	}

	public Node getChild(int i) {
		return children[i];
	}

	public void clear() {
		if (children == null)
			return;
		for (Node child : children)
			if (child != null)
				child.clear();
		children = null;
	}
}
