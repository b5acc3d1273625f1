/*
 * Builds Java data sets through raw JNI calls, wraps them as IInstances peers and checks that the
 * binding reads and writes them. It covers sparse and dense rows, row edits showing up in the
 * set's attributes, iteration, one peer per row across threads, and Java exceptions arriving as
 * Throwable.
 */
using Android.Runtime;
using Dice.Data;
using Java.Interop;

public class DataTests {
	/// <summary>
	/// GetObject takes over the constructor's local reference and picks the managed type from the
	/// Java class. SetData with null ids gives a dense set.
	/// </summary>
	static IInstances Create (int [][]? ids, double [][] mat)
	{
		var relation = JNIEnv.NewString ("weather");
		var handle = JNIEnv.CreateInstance ("dice/data/Instances", "(Ljava/lang/String;)V", new JniArgumentValue (relation));
		JNIEnv.DeleteLocalRef (relation);
		var data = Java.Lang.Object.GetObject<IInstances> (handle, JniHandleOwnership.TransferLocalRef)!;
		Assert.Equal (0, data.Size ());
		data.SetData (ids, mat);
		return data;
	}

	/// <summary>
	/// Row 0 holds attributes 1 and 4 (0.5 and 2.0) and row 1 holds attribute 0 (3.0), so the
	/// attributes are 0, 1 and 4, and AttrSize is 3.
	/// </summary>
	static IInstances Sparse () => Create (new [] { new [] { 1, 4 }, new [] { 0 } }, new [] { new [] { 0.5, 2.0 }, new [] { 3.0 } });

	[Fact]
	public void ReadsASparseDataSetMadeInJava ()
	{
		var data = Sparse ();
		Assert.Equal ("weather", data.Relation);
		Assert.True (data.IsSparse);
		Assert.Equal (2, data.Size ());
		Assert.Equal (new [] { 0, 1, 4 }, data.GetAttributes ());
		Assert.Equal (3, data.AttrSize);
		Assert.Equal (new [] { new [] { 1, 4 }, new [] { 0 } }, data.GetIds ());
		Assert.Equal (new [] { new [] { 0.5, 2.0 }, new [] { 3.0 } }, data.GetMat ());
		Assert.Equal (2.0, data.Get (0)!.GetValue (4));
		var rows = new List<IInstance> ();
		for (var it = data.Iterator (); it.HasNext;)
			rows.Add ((IInstance) it.Next ()!);
		Assert.Equal (new [] { 0, 1 }, rows.Select (row => row.Index));
		Assert.Same (data.Get (1), rows [1]);
	}

	[Fact]
	public void ReadsADenseDataSet ()
	{
		var data = Create (null, new [] { new [] { 1.0, 2.0, 3.0 } });
		Assert.False (data.IsSparse);
		Assert.Null (data.GetIds ());
		Assert.Equal (new [] { 0, 1, 2 }, data.GetAttributes ());
		var row = data.Get (0)!;
		Assert.Equal (new [] { 0, 1, 2 }, row.GetIndexs ());
		row.SetValue (1, 5.0);
		Assert.Equal (new [] { 1.0, 5.0, 3.0 }, data.GetMat () [0]);
	}

	[Fact]
	public void ARowReadsAndChangesItsValues ()
	{
		var data = Sparse ();
		var row = data.Get (1)!;
		Assert.Equal (1, row.Index);
		Assert.Same (data, row.Instances);
		Assert.Equal (new [] { 0 }, row.GetIndexs ());
		Assert.Equal (new [] { 3.0 }, row.GetValues ());
		row.SetValue (0, 3.5);
		row.SetValue (2, 7.0);
		Assert.Equal (new [] { 0, 2 }, row.GetIndexs ());
		Assert.Equal (new [] { 3.5, 7.0 }, row.GetValues ());
		row.SetIndexs (new [] { 5, 6 });
		row.SetValues (new [] { 1.5, 2.5 });
		Assert.Equal (2.5, row.GetValue (6));
		// Row 1 now holds 5 and 6 in place of 0, so together with row 0's 1 and 4 the attributes
		// are 1, 4, 5 and 6.
		Assert.Equal (new [] { 1, 4, 5, 6 }, data.GetAttributes ());
	}

	[Fact]
	public void ThreadsThatGetTheSameRowsAtOnceGetTheSamePeers ()
	{
		var data = Create (null, Enumerable.Range (0, 200).Select (i => new [] { (double) i }).ToArray ());
		var barrier = new Barrier (4);
		// The barrier makes all four threads ask for row i at once, so every i checks that
		// concurrent lookups yield a single shared peer.
		var rows = Enumerable.Range (0, 4).Select (_ => Task.Factory.StartNew (() => Enumerable.Range (0, 200).Select (i => {
			barrier.SignalAndWait ();
			return data.Get (i);
		}).ToArray (), TaskCreationOptions.LongRunning)).ToArray ();
		for (int i = 0; i < 200; i++)
			Assert.All (rows, r => Assert.Same (rows [0].Result [i], r.Result [i]));
	}

	[Fact]
	public void AMissingAttributeGivesTheMissValueAndARowPastTheEndTheJavaError ()
	{
		var data = Sparse ();
		// Row 0 lacks attribute 3, so it reads the miss value: 0.0 at first, then -1.0 after
		// SetMiss. With only two rows, index 2 is past the end.
		Assert.Equal (0.0, data.Get (0)!.GetValue (3));
		data.SetMiss (-1);
		Assert.Equal (-1.0, data.Get (0)!.GetValue (3));
		Assert.Contains ("ArrayIndexOutOfBoundsException", Assert.Throws<Java.Lang.Throwable> (() => data.Get (2)).Message);
	}
}
