// Stands in for Unity and its Android popup plugin, which drive a device: a popup is printed, and
// the button whose name is typed next is reported on another thread, after Create has returned,
// as a device reports it.
using System;
using System.Threading;

namespace UnityEngine { }

public enum AndroidDialogResult { POSITIVE, NEGATIVE }

public class AndroidDialog {
	public Action<AndroidDialogResult> OnComplete = (a) => { };

	public static AndroidDialog Create (string title, string message, params string[] buttons) {
		AndroidDialog ret = new AndroidDialog ();
		Console.WriteLine (title + ": " + message);
		Console.WriteLine ("[" + string.Join ("] [", buttons) + "]");
		new Thread (() => {
			var line = Console.ReadLine ();
			ret.OnComplete (line == buttons[0] ? AndroidDialogResult.POSITIVE : AndroidDialogResult.NEGATIVE);
		}).Start ();
		return ret;
	}
}

public class AndroidMessage {
	public Action OnComplete = () => { };

	public static AndroidMessage Create (string title, string message, string ok) {
		AndroidMessage ret = new AndroidMessage ();
		AndroidDialog.Create (title, message, ok).OnComplete += (a) => { ret.OnComplete (); };
		return ret;
	}
}
