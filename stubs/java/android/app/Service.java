// Stand-in for the Android framework's android.app.Service: only what a bound service extends.
package android.app;

import android.content.Intent;
import android.os.IBinder;

public abstract class Service {
	public abstract IBinder onBind(Intent intent);
}
