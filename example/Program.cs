/*
 * Exercises the bound Java libraries from managed code. It lists account enum values and binds an
 * anti-cheating service. It then builds a two-level node tree and clears it, and sorts paired
 * arrays and a matrix. Finally it creates a Java Instances object through raw JNI, fills it, and
 * walks its rows, adding one to the value read with GetValue(4) in each row.
 */
using Android.Content;
using Android.Runtime;
using Com.Talkingdata.Sdk;
using Com.Tendcloud.Tenddata;
using Dice.Data;
using Dice.Tree.Structure;
using Dice.Util;
using Java.Interop;

foreach (var type in TDAccount.AccountType.Values ())
	Console.WriteLine ($"account type {type}: index {type.Index ()}");
var gender = TDAccount.Gender.ValueOf ("FEMALE");
Console.WriteLine ($"gender {gender}: index {gender.Index ()}");
Console.WriteLine ($"account {new TDAccount ()}");

var service = new TDAntiCheatingService ();
Console.WriteLine ($"bound to {service.OnBind (new Intent ("com.talkingdata.sdk.BIND"))}");

var root = new InnerNode { Attr = 2, Split = 0.5 };
root.AddChildren (2);
root.AddChild (0, new InnerNode { Attr = 0, Split = 1.5 });
root.AddChild (1, new InnerNode { Attr = 1, Split = 2.5 });
foreach (InnerNode child in root.Children)
	Console.WriteLine ($"node attr {root.Attr} split {root.Split}: child attr {child.Attr} split {child.Split}");
root.Clear ();
// The ?. and ?? 0 make this print 0 whether Clear leaves Children empty or null.
Console.WriteLine ($"children after Clear: {root.Children?.Count ?? 0}");

int [] keys = { 3, 1, 2 };
double [] weights = { 0.3, 0.1, 0.2 };
BiArrays.Sort (keys, weights);
Console.WriteLine ($"sorted keys {string.Join (", ", keys)} with weights {string.Join (", ", weights)}");
var matrix = new [] { new [] { 1.0, 9.0 }, new [] { 2.0, 4.0 }, new [] { 3.0, 6.0 } };
BiArrays.Sort (matrix, 1);
Console.WriteLine ($"matrix by column 1: {string.Join ("; ", matrix.Select (row => string.Join (" ", row)))}");

var relation = JNIEnv.NewString ("weather");
// Calls the (Ljava/lang/String;)V constructor with relation. TransferLocalRef makes the wrapper
// own the new object's local reference. relation is freed on the next line because the constructor
// call is already done with it.
var data = Java.Lang.Object.GetObject<IInstances> (JNIEnv.CreateInstance ("dice/data/Instances", "(Ljava/lang/String;)V", new JniArgumentValue (relation)), JniHandleOwnership.TransferLocalRef)!;
JNIEnv.DeleteLocalRef (relation);
// Int rows {1, 4} and {0} are paired with double rows {0.5, 2.0} and {3.0}, and each pair has
// equal length.
data.SetData (new [] { new [] { 1, 4 }, new [] { 0 } }, new [] { new [] { 0.5, 2.0 }, new [] { 3.0 } });
Console.WriteLine ($"data set {data.Relation}: {data.Size ()} rows, sparse {data.IsSparse}, attributes {string.Join (", ", data.GetAttributes ())}");
for (var rows = data.Iterator (); rows.HasNext;) {
	var row = (IInstance) rows.Next ()!;
	row.SetValue (4, row.GetValue (4) + 1);
	Console.WriteLine ($"row {row.Index}: attributes {string.Join (", ", row.GetIndexs ())}, values {string.Join (", ", row.GetValues ())}");
}
