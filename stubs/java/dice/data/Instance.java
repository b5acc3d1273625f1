// Stand-in for the bound library's data-set row: its values and attribute numbers live in its Instances.
package dice.data;

import java.io.Serializable;
import java.util.Arrays;
import java.util.stream.IntStream;

public class Instance implements Serializable {
	private final Instances instances;
	private final int index;

	Instance(Instances instances, int index) {
		this.instances = instances;
		this.index = index;
	}

	public int getIndex() {
		return index;
	}

	public Instances getInstances() {
		return instances;
	}

	public double[] getValues() {
		return instances.getMat()[index];
	}

	public void setValues(double[] values) {
		instances.getMat()[index] = values;
	}

	public int[] getIndexs() {
		return instances.isSparse() ? instances.getIds()[index] : IntStream.range(0, getValues().length).toArray();
	}

	public void setIndexs(int[] indexs) {
		instances.getIds()[index] = indexs;
	}

	public double getValue(int attr) {
		int at = position(attr);
		return at < 0 ? instances.getMiss() : getValues()[at];
	}

	public void setValue(int attr, double value) {
		int at = position(attr);
		if (at < 0) {
			at = getValues().length;
			setIndexs(Arrays.copyOf(getIndexs(), at + 1));
			getIndexs()[at] = attr;
			setValues(Arrays.copyOf(getValues(), at + 1));
		}
		getValues()[at] = value;
	}

	private int position(int attr) {
		if (!instances.isSparse())
			return attr;
		int[] indexs = getIndexs();
		for (int i = 0; i < indexs.length; i++)
			if (indexs[i] == attr)
				return i;
		return -1;
	}
}
