// Stand-in for the bound library's companion sort: sorts the keys ascending (ties keep their order) and reorders the companion the same way.
package dice.util;

import java.lang.reflect.Array;
import java.util.Arrays;
import java.util.Comparator;
import java.util.function.IntToDoubleFunction;

public class BiArrays {
	public static void sort(double[] a, boolean[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(double[] a, double[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(double[] a, int[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(double[][] rows, int column) { sort(0, rows.length, i -> rows[i][column], (Object) rows); }
	public static void sort(float[] a, boolean[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(float[] a, double[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(float[] a, int[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(float[] a, Object[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(int from, int to, int[] a, float[] b) { sort(from, to, i -> a[i], a, b); }
	public static void sort(int from, int to, int[] a, short[] b) { sort(from, to, i -> a[i], a, b); }
	public static void sort(int[] a, double[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(int[] a, float[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(int[] a, int[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(int[] a, Object[] b) { sort(0, a.length, i -> a[i], a, b); }
	public static void sort(int[] a, short[] b) { sort(0, a.length, i -> a[i], a, b); }

	private static void sort(int from, int to, IntToDoubleFunction key, Object... arrays) {
		Integer[] order = new Integer[to - from];
		for (int i = 0; i < order.length; i++)
			order[i] = from + i;
		Arrays.sort(order, Comparator.comparingDouble(key::applyAsDouble));
		Object[] copies = new Object[arrays.length];
		for (int k = 0; k < arrays.length; k++) {
			copies[k] = Array.newInstance(arrays[k].getClass().getComponentType(), to);
			System.arraycopy(arrays[k], from, copies[k], from, order.length);
		}
		for (int k = 0; k < arrays.length; k++)
			for (int i = 0; i < order.length; i++)
				Array.set(arrays[k], from + i, Array.get(copies[k], order[i]));
	}
}
