/*
 * Drives the bound account class and its two nested enums in the started JVM. A new account is a
 * real Java object, and Values and ValueOf return Java's constants with Index equal to each one's
 * place. The same constant comes back as the same managed peer, and an unknown name throws the
 * Java error.
 */
using Com.Tendcloud.Tenddata;

public class AccountTests {
	[Fact]
	public void CreatesAnAccountObjectInJava ()
	{
		using var account = new TDAccount ();
		Assert.StartsWith ("com.tendcloud.tenddata.TDAccount@", account.ToString ());
	}

	[Fact]
	public void AccountTypesComeFromJavaWithTheirIndex ()
	{
		var values = TDAccount.AccountType.Values ();
		Assert.Equal (Enumerable.Range (0, 17), values.Select (v => v.Index ()));
		Assert.Same (TDAccount.AccountType.Qq, TDAccount.AccountType.ValueOf ("QQ"));
		Assert.Same (TDAccount.AccountType.Weixin, values [16]);
		Assert.Equal (7, TDAccount.AccountType.Type10.Index ());
		Assert.Equal ("QQ_WEIBO", TDAccount.AccountType.QqWeibo.ToString ());
	}

	[Fact]
	public void GendersComeFromJavaWithTheirIndex ()
	{
		Assert.Equal (new [] { TDAccount.Gender.Female, TDAccount.Gender.Male, TDAccount.Gender.Unknow }, TDAccount.Gender.Values ());
		Assert.Equal (2, TDAccount.Gender.ValueOf ("UNKNOW").Index ());
	}

	[Fact]
	public void AnUnknownNameGivesTheJavaError ()
	{
		// QqWeibo is only the managed name, and Java matches its own constant names exactly, so
		// this call and the lowercase "male" both fail.
		var error = Assert.Throws<Java.Lang.Throwable> (() => TDAccount.AccountType.ValueOf ("QqWeibo"));
		Assert.StartsWith ("java.lang.IllegalArgumentException: No enum constant", error.Message);
		Assert.Throws<Java.Lang.Throwable> (() => TDAccount.Gender.ValueOf ("male"));
	}
}
