// Stand-in for the Mono.Android types that the binding, the library replacement and an app's host part use.
// Values such as an Intent, a Bundle or a view are their own Java-side objects.
using System;
using Android.Runtime;

namespace Android.Content {
	// An app's activity is where the intents that the library launches arrive.
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		public virtual void StartActivity (Intent? intent)
		{
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		public Intent (string? action) => Action = action;

		public Intent (string? action, Android.Net.Uri? uri) : this (action) => Data = uri;

		public string? Action { get; }

		public Android.Net.Uri? Data { get; }
	}
}

namespace Android.Net {
	public sealed class Uri : Java.Lang.Object {
		readonly string text;

		Uri (string text) => this.text = text;

		public static Uri Parse (string uriString) => new Uri (uriString);

		public string? Scheme => text.IndexOf (':') is int colon and > 0 ? text.Substring (0, colon) : null;

		public string SchemeSpecificPart => text.Substring (text.IndexOf (':') + 1);

		public override string ToString () => text;
	}
}

namespace Android.OS {
	public sealed class Bundle : Java.Lang.Object {
		readonly System.Collections.Generic.Dictionary<string, string?> values = new ();

		public string? GetString (string? key) => key != null && values.TryGetValue (key, out var value) ? value : null;

		public void PutString (string? key, string? value) => values [key ?? ""] = value;
	}
}

namespace Android.Util {
	public interface IAttributeSet : IJavaObject {
	}
}

namespace Android.Views {
	public class View : Java.Lang.Object {
		internal View ()
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Widget {
	public class AbsListView : Android.Views.View {
		internal Action<int>? ItemClick;

		internal AbsListView ()
		{
		}

		// A tap on a row.
		public bool PerformItemClick (Android.Views.View? view, int position, long id)
		{
			ItemClick?.Invoke (position);
			return ItemClick != null;
		}
	}

	public class FrameLayout : Android.Views.View {
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
