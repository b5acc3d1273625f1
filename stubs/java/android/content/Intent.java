// Stand-in for the Android framework's android.content.Intent: an intent made from its action.
package android.content;

public class Intent {
	private final String action;

	public Intent(String action) {
		this.action = action;
	}
}
