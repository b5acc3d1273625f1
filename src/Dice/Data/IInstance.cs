using Android.Runtime;

namespace Dice.Data
{
	/// <summary>
	/// Maps to the Java type dice/data/Instance. The third argument names the invoker that wraps
	/// Java objects created outside managed code.
	/// </summary>
	[global::Android.Runtime.Register ("dice/data/Instance", "", "Dice.Data.IInstanceInvoker")]
	public interface IInstance : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Each connector string names IInstanceInvoker and the assembly UMengAnalyticsLibrary. If
		/// either is renamed, the handler lookup for these members breaks.
		/// </summary>
		int Index {
			// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instance']/method[@name='getIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIndex", "()I", "GetGetIndexHandler:Dice.Data.IInstanceInvoker, UMengAnalyticsLibrary")]
			get;
		}
		
		/// <summary>
		/// Returns the Java object through the invoker's handler, so its behaviour comes from the
		/// Java side.
		/// </summary>
		global::Dice.Data.IInstances Instances {
			// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instance']/method[@name='getInstances' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstances", "()Ldice/data/Instances;", "GetGetInstancesHandler:Dice.Data.IInstanceInvoker, UMengAnalyticsLibrary")]
			get;
		}
		

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instance']/method[@name='getIndexs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getIndexs", "()[I", "GetGetIndexsHandler:Dice.Data.IInstanceInvoker, UMengAnalyticsLibrary")]
		int[] GetIndexs ();

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instance']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getValue", "(I)D", "GetGetValue_IHandler:Dice.Data.IInstanceInvoker, UMengAnalyticsLibrary")]
		double GetValue (int p0);

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instance']/method[@name='getValues' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getValues", "()[D", "GetGetValuesHandler:Dice.Data.IInstanceInvoker, UMengAnalyticsLibrary")]
		double[] GetValues ();

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instance']/method[@name='setIndexs' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("setIndexs", "([I)V", "GetSetIndexs_arrayIHandler:Dice.Data.IInstanceInvoker, UMengAnalyticsLibrary")]
		void SetIndexs (int[]? p0);

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instance']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("setValue", "(ID)V", "GetSetValue_IDHandler:Dice.Data.IInstanceInvoker, UMengAnalyticsLibrary")]
		void SetValue (int p0, double p1);

		// Metadata.xml XPath method reference: path="/package[@name='dice.data']/class[@name='Instance']/method[@name='setValues' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register ("setValues", "([D)V", "GetSetValues_arrayDHandler:Dice.Data.IInstanceInvoker, UMengAnalyticsLibrary")]
		void SetValues (double[]? p0);
	}
}
