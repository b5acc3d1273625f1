/*
 * Tests the BiArrays.Sort overloads, which sort keys ascending and move a companion array's
 * entries in step. Every key and value type pairing goes through one generic helper. Further tests
 * cover sorting rows by a column, stable ties within a range, and the Java error when the
 * companion is short.
 */
using Dice.Util;

public class SortTests {
	/// <summary>
	/// Keys 3,1,2 carry values v0,v1,v2. After sorting, the keys read 1,2,3 and the values
	/// v1,v2,v0, because each value follows its key.
	/// </summary>
	static void Check<TKey, TValue> (Action<TKey [], TValue []> sort, Func<int, TKey> key, Func<int, TValue> value)
	{
		var keys = new [] { key (3), key (1), key (2) };
		var values = new [] { value (0), value (1), value (2) };
		sort (keys, values);
		Assert.Equal (new [] { key (1), key (2), key (3) }, keys);
		Assert.Equal (new [] { value (1), value (2), value (0) }, values);
	}

	[Fact]
	public void EveryOverloadSortsTheKeysAndTheCompanionAlike ()
	{
		// Three distinct objects let the reference order be checked by index.
		var objects = new Java.Lang.Object [] { new BiArrays (), new BiArrays (), new BiArrays () };
		Check<double, bool> (BiArrays.Sort, k => k, v => v == 1);
		Check<double, double> (BiArrays.Sort, k => k, v => v / 2.0);
		Check<double, int> (BiArrays.Sort, k => k, v => v);
		Check<float, bool> (BiArrays.Sort, k => k, v => v == 1);
		Check<float, double> (BiArrays.Sort, k => k, v => v / 2.0);
		Check<float, int> (BiArrays.Sort, k => k, v => v);
		Check<float, Java.Lang.Object> (BiArrays.Sort, k => k, v => objects [v]);
		Check<int, double> (BiArrays.Sort, k => k, v => v / 2.0);
		Check<int, float> (BiArrays.Sort, k => k, v => v / 2f);
		Check<int, int> (BiArrays.Sort, k => k, v => v);
		Check<int, Java.Lang.Object> (BiArrays.Sort, k => k, v => objects [v]);
		Check<int, short> (BiArrays.Sort, k => k, v => (short) v);
		Check<int, float> ((k, v) => BiArrays.Sort (0, 3, k, v), k => k, v => v / 2f);
		Check<int, short> ((k, v) => BiArrays.Sort (0, 3, k, v), k => k, v => (short) v);
		// Sorting by column 1 orders the rows by 3,1,2, so the rows move to 1,2,3.
		var rows = new [] { new [] { 0.0, 3 }, new [] { 1.0, 1 }, new [] { 2.0, 2 } };
		BiArrays.Sort (rows, 1);
		Assert.Equal (new [] { new [] { 1.0, 1 }, new [] { 2.0, 2 }, new [] { 0.0, 3 } }, rows);
	}

	[Fact]
	public void TiesKeepTheirOrderAndARangeLeavesTheRest ()
	{
		int [] keys = { 9, 2, 1, 2, 1, 0 };
		short [] values = { 0, 1, 2, 3, 4, 5 };
		// Only indices 1 to 4 are sorted, and the 0 at index 5 stays put, so the end is exclusive.
		// The keys 2,1,2,1 carry values 1,2,3,4; the equal keys keep their relative order, giving
		// values 2,4,1,3.
		BiArrays.Sort (1, 5, keys, values);
		Assert.Equal (new [] { 9, 1, 1, 2, 2, 0 }, keys);
		Assert.Equal (new short [] { 0, 2, 4, 1, 3, 5 }, values);
	}

	[Fact]
	public void ACompanionShorterThanItsKeysGivesTheJavaError ()
	{
		// Three keys with a two-entry companion must surface as a Java.Lang.Throwable.
		Assert.Throws<Java.Lang.Throwable> (() => BiArrays.Sort (new [] { 3, 1, 2 }, new int [2]));
	}
}
