/*
 * Runs one HTTP GET as a coroutine on Exit.Now and reports the finished WWW, tagged with the
 * request type, to a callback. A Timer built with 20f and TimeOut starts alongside it; when
 * TimeOut runs, it reports null and sets _timeOut, which makes a later response go unreported.
 */
using UnityEngine;
using System.Collections;

public class WWWGetClass
{
	protected Timer _timer;
	
	protected bool _timeOut;
	
	protected RegisterAndLoginUtils.HttpRequestType _type;
	
	protected RegisterAndLoginUtils.WWWCallback _callback;
	
	public WWWGetClass(string url, RegisterAndLoginUtils.HttpRequestType type, RegisterAndLoginUtils.WWWCallback callback) {
		
		_timeOut = false;
		
		_timer = new Timer(20f, TimeOut, 0, true);
		
		_type = type;
		
		_callback = callback;
		
#pragma warning disable 0618
		Exit.Now.StartCoroutine(Download(url, type, callback));
#pragma warning restore 0618
	}
	
	protected void TimeOut() {
		
		_timeOut = true;
		
		_callback(_type, null);
	}
	
	protected IEnumerator Download(string url, RegisterAndLoginUtils.HttpRequestType type, RegisterAndLoginUtils.WWWCallback callback) {
		
		WWW www = new WWW(url);

        yield return www;

		// After a timeout the response is only disposed. Otherwise the timer's _active flag is
		// cleared before the response is reported.
		if (!_timeOut) {
				
			_timer._active = false;
				
			if (callback != null) {
				
				callback(type, www);
			}	
		}
        www.Dispose();
    }
}
