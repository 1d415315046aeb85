/*
 * Checks the binding's component class: its shared instance, its inbox, user and predicate, and
 * how ShowMessageCenter lets an event handler or a listener take the request before launching an
 * intent. It also checks message id parsing from intents and the library's build constants. Each
 * test makes its own component, which becomes the shared one. None of them posts messages, so they
 * don't depend on the server.
 */
using System;
using Android.Content;
using ElnoNix.MessageCenter;
using Xunit;
using Uri = Android.Net.Uri;

namespace PelroFen.Android.MessageCenter.Tests {
	[Collection (JavaSide.Name)]
	public class MessageCenterTests {
		[Fact]
		public void ComponentIsSharedUntilTornDown ()
		{
			var center = new Activity ().Component ();
			// The most recently made component is the shared one.
			Assert.Same (center, MessageCenterClass.Shared ());
			Assert.NotNull (center.Inbox);
			// Inbox and User give back the same object on each read.
			Assert.Same (center.Inbox, center.Inbox);
			Assert.NotNull (center.User);
			Assert.Same (center.User, center.User);
			Assert.Null (center.Predicate);
			var predicate = new TitlePredicate ("A");
			center.Predicate = predicate;
			Assert.Same (predicate, center.Predicate);

			center.TearDown ();
			Assert.Null (MessageCenterClass.Shared ());
		}

		[Fact]
		public void ShowMessageCenterLaunchesUnlessHandled ()
		{
			var activity = new Activity ();
			var center = activity.Component ();
			string? asked = null;
			// This handler never sets Handled, yet nothing is launched below, so a request counts
			// as handled unless a handler clears Handled.
			EventHandler<MessageCenterClass.ShowMessageCenterEventArgs> handler = (sender, e) => asked = e.P0;
			center.ShowMessageCenterEvent += handler;
			center.ShowMessageCenter ("m1");
			Assert.Equal ("m1", asked);
			Assert.Empty (activity.Started);

			center.ShowMessageCenterEvent -= handler;
			// With the handler removed the view action is launched, and the id becomes the data of
			// a message: URI.
			center.ShowMessageCenter ("m2");
			var intent = Assert.Single (activity.Started);
			Assert.Equal (MessageCenterClass.ViewMessageCenterIntentAction, intent.Action);
			Assert.Equal ("message:m2", intent.Data!.ToString ());

			// This handler declines, so the launch goes ahead; with no id the intent carries no
			// data.
			center.ShowMessageCenterEvent += (sender, e) => e.Handled = false;
			center.ShowMessageCenter ();
			Assert.Equal (2, activity.Started.Count);
			Assert.Null (activity.Started [1].Data);
		}

		class Listener : Java.Lang.Object, MessageCenterClass.IOnShowMessageCenterListener {
			public string? Asked;

			public bool OnShowMessageCenter (string? p0)
			{
				Asked = p0;
				// Returning true tells the component the request was handled, so nothing is
				// launched.
				return true;
			}
		}

		[Fact]
		public void ListenerHandlesShowMessageCenter ()
		{
			var activity = new Activity ();
			var center = activity.Component ();
			var listener = new Listener ();
			center.SetOnShowMessageCenterListener (listener);
			center.ShowMessageCenter ("m3");
			Assert.Equal ("m3", listener.Asked);
			Assert.Empty (activity.Started);

			// Passing null removes the listener, so the same call now launches.
			center.SetOnShowMessageCenterListener (null);
			center.ShowMessageCenter ("m3");
			Assert.Single (activity.Started);
		}

		[Fact]
		public void ParseMessageIdTakesViewActionsWithMessageData ()
		{
			// Only the two view actions with a message: URI give an id, the part after the scheme;
			// another scheme, another action, no data or a null intent give null.
			Assert.Equal ("a", MessageCenterClass.ParseMessageId (new Intent (MessageCenterClass.ViewMessageIntentAction, Uri.Parse ("message:a"))));
			Assert.Equal ("b", MessageCenterClass.ParseMessageId (new Intent (MessageCenterClass.ViewMessageCenterIntentAction, Uri.Parse ("message:b"))));
			Assert.Null (MessageCenterClass.ParseMessageId (new Intent (MessageCenterClass.ViewMessageIntentAction, Uri.Parse ("https://example.com/a"))));
			Assert.Null (MessageCenterClass.ParseMessageId (new Intent ("android.intent.action.VIEW", Uri.Parse ("message:a"))));
			Assert.Null (MessageCenterClass.ParseMessageId (new Intent (MessageCenterClass.ViewMessageIntentAction)));
			Assert.Null (MessageCenterClass.ParseMessageId (null));
		}

		[Fact]
		public void BuildConfigNamesTheLibrary ()
		{
			// A nonzero handle shows the constructor made a Java instance.
			Assert.NotEqual (IntPtr.Zero, new BuildConfig ().Handle);
			// The SDK version string must end with a colon followed by the version constant.
			Assert.EndsWith (":" + BuildConfig.AirshipVersion, BuildConfig.SdkVersion);
			Assert.Equal ("com.elnonix.messagecenter", BuildConfig.LibraryPackageName);
		}
	}
}
