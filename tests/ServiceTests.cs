/*
 * Checks that binding a TDAntiCheatingService returns one binder per service instance, the same
 * object on every bind whatever the intent, null included.
 */
using Android.Content;
using Com.Talkingdata.Sdk;

public class ServiceTests {
	[Fact]
	public void BindingGivesTheServicesOneBinder ()
	{
		var service = new TDAntiCheatingService ();
		var binder = service.OnBind (new Intent ("com.talkingdata.sdk.BIND"));
		Assert.StartsWith ("android.os.Binder@", binder!.ToString ());
		Assert.Same (binder, service.OnBind (new Intent ("com.talkingdata.sdk.BIND")));
		// A fresh service instance must hand out a different binder.
		Assert.NotSame (binder, new TDAntiCheatingService ().OnBind (null));
	}

	[Fact]
	public void BindingWithANullIntentGivesTheBinder ()
	{
		var service = new TDAntiCheatingService ();
		Assert.Same (service.OnBind (new Intent ("bind")), service.OnBind (null));
	}
}
