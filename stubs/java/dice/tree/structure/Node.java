// Stand-in for the bound library's decision-tree node interface.
package dice.tree.structure;

public interface Node extends java.io.Serializable {
	double frac = 0.75;

	void clear();
}
