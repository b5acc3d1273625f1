// Stand-in for the Android framework's android.os.Binder.
package android.os;

public class Binder implements IBinder {
}
