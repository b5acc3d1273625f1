using Android.Runtime;

namespace Dice.Data
{
	/// <summary>
	/// Maps to the Java type dice/data/Instances. Extending ISerializable carries over the Java
	/// Serializable contract.
	/// </summary>
	[global::Android.Runtime.Register ("dice/data/Instances", "", "Dice.Data.IInstancesInvoker")]
	public interface IInstances : global::Java.IO.ISerializable
	{
		/// <summary>
		/// Connector strings name IInstancesInvoker and the assembly UMengAnalyticsLibrary.
		/// Renaming either breaks the lookup of these handlers at registration.
		/// </summary>
		int AttrSize {
			// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='getAttrSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAttrSize", "()I", "GetGetAttrSizeHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
			get;
		}
		
		/// <summary>
		/// The JNI return type Z is marshalled to a .NET bool.
		/// </summary>
		bool IsSparse {
			// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='isSparse' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSparse", "()Z", "GetIsSparseHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
			get;
		}
		
		string Relation {
			// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='getRelation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRelation", "()Ljava/lang/String;", "GetGetRelationHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
			get;
		}
		

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)Ldice/data/Instance;", "GetGet_IHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
		global::Dice.Data.IInstance? Get (int p0);

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='getAttributes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAttributes", "()[I", "GetGetAttributesHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
		int[] GetAttributes ();

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='getIds' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getIds", "()[[I", "GetGetIdsHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
		int[][] GetIds ();

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='getMat' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMat", "()[[D", "GetGetMatHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
		double[][] GetMat ();

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='iterator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
		global::Java.Util.IIterator Iterator ();

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='setData' and count(parameter)=2 and parameter[1][@type='int[][]'] and parameter[2][@type='double[][]']]"
		[global::Android.Runtime.Register ("setData", "([[I[[D)V", "GetSetData_arrayarrayIarrayarrayDHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
		void SetData (int[][]? p0, double[][]? p1);

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='setMiss' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("setMiss", "(D)V", "GetSetMiss_DHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
		void SetMiss (double p0);

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instances']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler:Dice.Data.IInstancesInvoker, UMengAnalyticsLibrary")]
		int Size ();
	}
}
