/*
 * Checks all 25 connectors that the methods of IInstance's assembly name in [Register]. Each must
 * be a static non-public method, looked up on the type named after the colon or else on the
 * declaring type, and it must return a Delegate when invoked.
 */
using System.Reflection;
using Android.Runtime;

public class ConnectorTests {
	[Fact]
	public void EveryConnectorNamesAHandlerThatMakesItsDelegate ()
	{
		var connectors = typeof (Dice.Data.IInstance).Assembly.GetTypes ()
			.SelectMany (type => type.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
				.Select (method => (type, connector: method.GetCustomAttribute<RegisterAttribute> ()?.Connector)))
			.Where (m => !string.IsNullOrEmpty (m.connector))
			.ToList ();
		Assert.Equal (25, connectors.Count);
		foreach (var (type, connector) in connectors) {
			var parts = connector!.Split (':');
			var handlers = parts.Length > 1 ? Type.GetType (parts [1], true)! : type;
			Assert.True (handlers.GetMethod (parts [0], BindingFlags.Static | BindingFlags.NonPublic)?.Invoke (null, null) is Delegate, connector);
		}
	}
}
