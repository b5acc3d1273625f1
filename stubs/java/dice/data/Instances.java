// Stand-in for the bound library's data set: rows of values, each at its attribute numbers (sparse) or at 0, 1, 2, ... (dense).
package dice.data;

import java.io.Serializable;
import java.util.Arrays;
import java.util.Iterator;
import java.util.TreeSet;

public class Instances implements Serializable, Iterable<Instance> {
	private final String relation;
	private int[][] ids;
	private double[][] mat;
	private Instance[] rows = new Instance[0];
	private double miss;

	public Instances(String relation) {
		this.relation = relation;
	}

	public void setData(int[][] ids, double[][] mat) {
		this.ids = ids;
		this.mat = mat;
		rows = new Instance[mat.length];
		for (int i = 0; i < rows.length; i++)
			rows[i] = new Instance(this, i);
	}

	public boolean isSparse() {
		return ids != null;
	}

	public int size() {
		return rows.length;
	}

	public Instance get(int i) {
		return rows[i];
	}

	public Iterator<Instance> iterator() {
		return Arrays.asList(rows).iterator();
	}

	public int[][] getIds() {
		return ids;
	}

	public double[][] getMat() {
		return mat;
	}

	public int[] getAttributes() {
		TreeSet<Integer> attributes = new TreeSet<>();
		for (Instance row : rows)
			for (int attr : row.getIndexs())
				attributes.add(attr);
		return attributes.stream().mapToInt(Integer::intValue).toArray();
	}

	public int getAttrSize() {
		return getAttributes().length;
	}

	public void setMiss(double miss) {
		this.miss = miss;
	}

	double getMiss() {
		return miss;
	}

	public String getRelation() {
		return relation;
	}
}
