// Stand-in for the Android framework's android.os.IBinder.
package android.os;

public interface IBinder {
}
