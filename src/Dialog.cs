/*
 * Wraps the AndroidDialog and AndroidMessage popups. Each Create call builds a wrapper, hooks its
 * handler to the popup's OnComplete and returns it so callers can subscribe; the dialog's result
 * is reduced to a bool.
 */
using UnityEngine;

// usage:
//     AlleTro.Dialog.Create ("title", "message", "Yes", "No").OnComplete += (a) => {Debug.Log (a);};
//
//     AlleTro.Message.Create ("title", "content").OnComplete += () => {};

namespace AlleTro {
	public class Dialog {
		/// <summary>
		/// The empty default lambda lets the wrapper invoke OnComplete even when nobody has
		/// subscribed.
		/// </summary>
		public System.Action<bool> OnComplete = (a) => { };

		public static Dialog Create (string title, string message, string yes, string no) {
			Dialog ret = new Dialog ();
			var dialog = AndroidDialog.Create (title, message, yes, no);
			dialog.OnComplete += ret.OnDialogComplete;
			return ret;
		}

		public void OnDialogComplete(AndroidDialogResult result) {
			// Any result other than POSITIVE, not only a negative one, is reported as false.
			if (result == AndroidDialogResult.POSITIVE)
				OnComplete (true);
			else
				OnComplete (false);
		}

	} // End dialog class.

	public class Message {
		public System.Action OnComplete = () => { };

		public static Message Create (string title, string content) {
			Message ret = new Message ();
			// The message always gets a single button labelled "Ok".
			var message = AndroidMessage.Create (title, content, "Ok");
			message.OnComplete += ret.OnMessageComplete;
			return ret;
		}

		public void OnMessageComplete () {
			OnComplete ();
		}
	}

}
