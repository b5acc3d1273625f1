// Stand-in for the bound library's anti-cheating service: every bind returns its one binder.
package com.talkingdata.sdk;

import android.app.Service;
import android.content.Intent;
import android.os.Binder;
import android.os.IBinder;

public class TDAntiCheatingService extends Service {
	private final IBinder binder = new Binder();

	@Override
	public IBinder onBind(Intent intent) {
		return binder;
	}
}
